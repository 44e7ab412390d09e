/*
 * Panel that holds an XDataHeroAvatarView named heroWeaponView, a default weapon item and the
 * weapon description root, and hands its type name to CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataHeroWeaponManagePanel : XDataNGUIBasePanel
    {
        public XDataHeroAvatarView heroWeaponView;

        public GameObject objDefaultWeaponItem;

        public GameObject objWeaponDescRoot;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }

        private void Start()
        {
        }
    }
}
