/*
 * Holds buff and debuff roots and the name, value and added-value labels of one weapon attribute
 * line, and registers with CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataWeaponShowAttrItem : MonoBehaviour
    {
        public GameObject objBuffRoot;
        public GameObject objDebuffRoot;

        public UILabel lbAttrName;
        public UILabel lbAttrValue;
        public UILabel lbAddValue;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }
    }
}
