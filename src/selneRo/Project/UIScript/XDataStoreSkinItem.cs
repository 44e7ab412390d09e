/*
 * An XDataTagedStoreItem subclass holding a skin icon, name label, highlight, center-on-click and
 * price info, and registering with CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataStoreSkinItem : XDataTagedStoreItem
    {
        public UITexture heroSkinIcon;
        public UILabel heroSkinName;
        public XDataUIItemHighLight highLight;
        public UICenterOnClick centerOnClick;

        public XDataStoreItemPriceInfo priceDisplay;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }
    }
}
