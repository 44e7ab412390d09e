/*
 * Skin panel that holds enter-page and move-in animations, the real page object, the selected skin
 * texture, can-buy and cannot-buy roots, the buy button text, a price display, and return and buy
 * buttons. Awake hands its type name to CodeUpdateManager.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataHeroSkinPanel : XDataNGUIBasePanel
    {
        public Animation enterPageAnim;

        public GameObject objRealPage;

        public Animation moveInAnim;

        public UITexture selectSkinPic;

        public GameObject objCanBuyRoot;

        public GameObject objCanNotBuyRoot;

        public UILabel lbBuyButtonText;

        public XDataStoreItemPriceDisplay priceDisplay;

        public GameObject objReturnButton;

        public GameObject objBuyButton;
        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }

        private void Start()
        {
        }
    }
}
