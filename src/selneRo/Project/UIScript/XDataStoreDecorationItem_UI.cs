/*
 * Collects the name label, head-frame texture, effect root, price display, owned mark, tag objects
 * and move-in animation of one store decoration entry. Awake registers it with CodeUpdateManager
 * by class name.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataStoreDecorationItem_UI : MonoBehaviour
    {
        public UILabel lbDecorationName;

        public UITexture texHeadFrame;
        public GameObject objEffectRoot;

        public XDataStoreItemPriceDisplay priceDisplay;

        public GameObject objOwnedMark;
        public GameObject objDiscountTag;
        public GameObject objNewTag;
        public GameObject objTimeTag;
        public Animation moveInAnim;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }
    }
}
