/*
 * Holds the icon, frame, description, name and count labels for buying several of one store item,
 * with count bounds, and binds to CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataStoreBuyManyConfirmPanel : XDataNGUIBasePanel
    {
        public UITexture IconTexture;

        public UITexture IconFrame;

        public UILabel StoreItemDesc;

        public UILabel ItemName;
        public UILabel Label_BuyNum;

        /// <summary>
        /// Default bounds are 1 and 99; values saved on the component replace them.
        /// </summary>
        public int minNum = 1;
        public int maxNum = 99;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }

        private void Start()
        {
        }
    }
}
