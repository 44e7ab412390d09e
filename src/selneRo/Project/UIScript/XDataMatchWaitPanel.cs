/*
 * An XDataNGUIBasePanel with no fields of its own that registers with CodeUpdateManager by class
 * name on Awake.
 */
using UnityEngine;

using selneRo.Project.UIScript;

namespace selneRo.Project.UIScript
{
    public class XDataMatchWaitPanel : XDataNGUIBasePanel
    {
        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }

        private void Start()
        {
        }
    }
}
