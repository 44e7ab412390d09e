/*
 * Weapon entry for the manage view that holds a highlight, a name label, price info and discount,
 * new and time tags, and hands its type name to CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataHeroWeaponManageItem : MonoBehaviour
    {
        public XDataUIItemHighLight highLight;

        public UILabel weaponName;

        public XDataStoreItemPriceInfo priceDisplay;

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
