/*
 * Panel with no fields of its own; Awake hands its type name and GameObject to CodeUpdateManager,
 * and Start is empty.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataMsgInviteItem : XDataNGUIBasePanel
    {
        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }

        private void Start()
        {
        }
    }
}
