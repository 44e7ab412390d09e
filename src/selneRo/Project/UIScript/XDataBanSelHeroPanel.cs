/*
 * Panel that holds a hide node for the hero list, the root for hero items and a popup menu panel,
 * and hands its type name to CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataBanSelHeroPanel : XDataNGUIBasePanel
    {
        public GameObject objHeroListHideNode;

        public Transform heroItemRoot;

        public GameObject objPopupMenuPanel;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
    }
}
