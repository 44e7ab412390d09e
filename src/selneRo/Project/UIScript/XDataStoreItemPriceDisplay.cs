/*
 * Holds the roots, sprite and labels for showing a store item's price in a one-price or two-price
 * layout, a cannot-buy reason, owned tips and a package-limit icon, plus three bool flags. Awake
 * registers it with CodeUpdateManager.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataStoreItemPriceDisplay : MonoBehaviour
    {
        /// <summary>
        /// True by default, while the other two flags, checkIsTimeLimitItem and
        /// packageLimitUseIcon, default to false.
        /// </summary>
        public bool needCheckUseHero = true;

        /// <summary>
        /// UnityEngine.GameObject is the same type as the plain GameObject used elsewhere.
        /// </summary>
        public UnityEngine.GameObject objCanBuyRoot;
        public UnityEngine.GameObject objCanNotBuyRoot;
        public UnityEngine.GameObject objOwnedTips;
        public UnityEngine.GameObject objPackageLimitIcon;

        public UILabel lbCanNotBuyReason;
        /// <summary>
        /// The one-price root goes with the sprite and number label below; the two-price root goes
        /// with the diamond and gold labels.
        /// </summary>
        public UnityEngine.GameObject objOnePriceRoot;
        public UnityEngine.GameObject objTwoPriceRoot;
        public UISprite sprOnePrice_PriceIcon;
        public UILabel lbOnePrice_PriceNum;

        public UILabel lbTwoPrice_DiamondNum;
        public UILabel lbTwoPrice_GoldNum;

        public bool checkIsTimeLimitItem;

        public bool packageLimitUseIcon;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }

        private void Start()
        {
        }
    }
}
