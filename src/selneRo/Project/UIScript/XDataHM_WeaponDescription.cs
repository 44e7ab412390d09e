/*
 * Holds a description label, a root transform for weapon attributes and a main attribute item, and
 * hands its type name and GameObject to CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataHM_WeaponDescription : MonoBehaviour
    {
        public UILabel Desc;

        public Transform weaponAttrRoot;

        public XDataWeaponShowAttrItem weaponMainAttr;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }

        private void Start()
        {
        }
    }
}
