/*
 * Panel that holds the root transform for skin items and hands its type name and GameObject to
 * CodeUpdateManager on Awake; Start is empty.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataHeroSkinManagePanel : XDataNGUIBasePanel
    {
        public Transform skinItemRoot;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }

        private void Start()
        {
        }
    }
}
