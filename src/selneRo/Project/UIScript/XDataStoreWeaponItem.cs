/*
 * An XDataTagedStoreItem subclass with a weapon icon, name label, highlight, center-on-click and
 * price info, which registers with CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataStoreWeaponItem : XDataTagedStoreItem
    {
        public UITexture weaponIcon;
        public UILabel weaponName;
        public XDataUIItemHighLight highLight;
        public UICenterOnClick centerOnClick;

        public XDataStoreItemPriceInfo priceDisplay;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }
    }
}
