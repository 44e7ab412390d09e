/*
 * Skin entry for the manage view that holds an icon, price info, a default-skin icon, a rarity
 * texture and discount, new and time tags, and hands its type name to CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataHeroSkinManageItem : MonoBehaviour
    {
        public UITexture heroSkinIcon;

        public XDataStoreItemPriceInfo priceDisplay;

        public GameObject objDefaultSkinIcon;

        public UITexture texRareLevel;

        public GameObject objDiscountTag;

        public GameObject objNewTag;

        public GameObject objTimeTag;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }

        private void Start()
        {
        }
    }
}
