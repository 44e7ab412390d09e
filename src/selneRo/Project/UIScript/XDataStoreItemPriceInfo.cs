// Holder of the item price info on store and hero items.
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataStoreItemPriceInfo : MonoBehaviour
    {
        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }
    }
}
