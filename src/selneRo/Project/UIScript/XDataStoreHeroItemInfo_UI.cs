/*
 * Holds the widgets of one store hero entry: tag objects, including two try tags, a move-in
 * animation, name and half-body texture, mask, buy button, owned mark, rare and star textures, a
 * normal-hero root and a price info component. Awake binds it to CodeUpdateManager.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataStoreHeroItemInfo_UI : MonoBehaviour
    {
        public GameObject objDiscountTag;
        public GameObject objNewTag;
        public GameObject objTimeTag;
        /// <summary>
        /// Try-down and try-up tags are the extra fields beyond those in XDataStoreHeroItem_UI.
        /// </summary>
        public GameObject objTryDownTag;
        public GameObject objTryUpTag;
        public Animation moveInAnim;
        public UILabel lbHeroName;
        public UITexture texHeroHalfBody;
        public GameObject objBlueMask;
        public GameObject objBuyButton;
        public GameObject objOwnedMark;
        public UITexture texHeroRareLevel;
        public UITexture texHeroStarLevel;
        public GameObject objNormalHeroRoot;

        /// <summary>
        /// Uses XDataStoreItemPriceInfo, whereas XDataStoreHeroItem_UI, with otherwise similar
        /// fields, uses XDataStoreItemPriceDisplay.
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
