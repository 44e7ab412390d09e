/*
 * Weapon entry derived from XDataTagedStoreItem that adds icon, name, highlight, center-on-click
 * and price info references, and hands its runtime type name to CodeUpdateManager on Awake.
 */
using UnityEngine;
using UnityEngine.UI;
namespace selneRo.Project.UIScript
{
    public class XDataHeroWeaponItem : XDataTagedStoreItem
    {
        public UITexture weaponIcon;

        public UILabel weaponName;

        public XDataUIItemHighLight highLight;

        public UICenterOnClick centerOnClick;

        public XDataStoreItemPriceInfo priceDisplay;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
    }
}
