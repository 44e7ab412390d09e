/*
 * Holds one store skin entry's two price layouts, tag objects, move-in animation, hero and skin
 * name labels, half-body texture, buy button and the owned and need-hero tips. Awake binds it to
 * CodeUpdateManager by class name.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataStoreSkinItem_UI : MonoBehaviour
    {
        /// <summary>
        /// Root 1 goes with one icon sprite and a number label; root 2 goes with the diamond and
        /// gold labels.
        /// </summary>
        public GameObject objPriceRoot1;
        public GameObject objPriceRoot2;
        public UISprite sprPrice1_Icon;
        public UILabel lbPrice1_Num;
        public UILabel lbPrice2_Diamond;
        public UILabel lbPrice2_Gold;

        public GameObject objDiscountTag;
        public GameObject objNewTag;
        public GameObject objTimeTag;
        public Animation moveInAnim;
        public UILabel lbHeroName;
        public UILabel lbSkinName;
        public UITexture texSkinHalfBody;
        public GameObject objBuyButton;
        /// <summary>
        /// Owned and need-hero tips are separate objects.
        /// </summary>
        public GameObject objOwnedTips;
        public GameObject objNeedHeroTips;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }

        private void Start()
        {
        }
    }
}
