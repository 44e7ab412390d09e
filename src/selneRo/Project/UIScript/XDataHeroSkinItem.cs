/*
 * Skin entry that holds an icon, a name label, discount, new and time tags, a highlight, a
 * center-on-click component and price info, and hands its type name to CodeUpdateManager on Awake.
 */
using GameResource;
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataHeroSkinItem : MonoBehaviour
    {
        public UITexture heroSkinIcon;

        public UILabel heroSkinName;

        public GameObject objDiscountTag;

        public GameObject objNewTag;

        public GameObject objTimeTag;

        public XDataUIItemHighLight highLight;

        public UICenterOnClick centerOnClick;

        public XDataStoreItemPriceInfo priceDisplay;

        /// <summary>
        /// XDataBanSkinItem declares its own Awake, where GetType().Name gives the subclass name.
        /// </summary>
        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }

        private void Start()
        {
        }
    }
}
