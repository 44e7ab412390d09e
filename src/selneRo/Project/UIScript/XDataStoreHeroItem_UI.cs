/*
 * Holds one store hero entry's tag objects, move-in animation, name, half-body texture, mask, buy
 * button, owned mark, rare and star textures, and separate normal and special hero roots. Awake
 * registers the component with CodeUpdateManager under its class name.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataStoreHeroItem_UI : MonoBehaviour
    {
        public GameObject objDiscountTag;
        public GameObject objNewTag;
        public GameObject objTimeTag;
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
        /// The normal root and the special root each have their own XDataStoreItemPriceDisplay
        /// field, so the two layouts keep separate price widgets.
        /// </summary>
        public XDataStoreItemPriceDisplay priceDisplay;
        public GameObject objSpecialHeroRoot;
        public XDataStoreItemPriceDisplay specialPriceDisplay;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }

        private void Start()
        {
        }
    }
}
