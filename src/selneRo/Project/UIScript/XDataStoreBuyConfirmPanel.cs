/*
 * Gathers the widgets of a store purchase confirmation panel: an alpha tween, one- and two-button
 * roots, separate roots and labels for hero, skin, weapon and decoration items, frame textures,
 * close and buy buttons, and a price info component. The fields only hold references. Awake
 * registers the panel with CodeUpdateManager under its class name.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataStoreBuyConfirmPanel : XDataNGUIBasePanel
    {
        public TweenAlpha twnAlpha;

        /// <summary>
        /// The one-button root goes with sprOneButtonPriceIcon and lbOneButtonPrice; the two-button
        /// root goes with the diamond and gold price labels.
        /// </summary>
        public GameObject objOneButtonRoot;
        public GameObject objTwoButtonRoot;

        /// <summary>
        /// Hero, skin and weapon each get a root object; their labels and textures follow.
        /// </summary>
        public GameObject objHeroRoot;
        public GameObject objSkinRoot;
        public GameObject objWeaponRoot;

        public UILabel lbHeroName;
        public UILabel lbSkinHeroName;
        public UILabel lbSkinName;
        public UILabel lbWeaponName;

        public UITexture texHalfBody;
        public UITexture texWeaponIcon;

        public UISprite sprOneButtonPriceIcon;
        public UILabel lbOneButtonPrice;

        public UILabel lbTwoButtonPrice_Diamond;
        public UILabel lbTwoButtonPrice_Gold;

        public GameObject objCloseButton;
        /// <summary>
        /// Three buy buttons, numbered 0 to 2, sit beside the single close button.
        /// </summary>
        public GameObject objBuyButton_0;
        public GameObject objBuyButton_1;
        public GameObject objBuyButton_2;

        // decoration
        public GameObject objDecorationRoot;
        public UILabel lbDecorationName;

        /// <summary>
        /// Three frame kinds, each with a root object here and a matching texture field below.
        /// </summary>
        public GameObject objHeadFrameRoot;
        public GameObject objLoadingFrameRoot;
        public GameObject objTianTiFrameRoot;

        public UITexture texHeadFrame;
        public UITexture texLoadingFrame;
        public UITexture texTianTiFrame;

        public GameObject objEffectRoot;
        public UILabel description;
        /// <summary>
        /// Typed XDataStoreItemPriceInfo, unlike the item UIs in this namespace that use
        /// XDataStoreItemPriceDisplay.
        /// </summary>
        public XDataStoreItemPriceInfo priceDisplay;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }

        private void Start()
        {
        }
    }
}
