/*
 * Pairs a skin view and a weapon view, each with its own XDataScaleItemDepthMgr, and adds a
 * default weapon item object. Awake registers the panel with CodeUpdateManager.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataSelectHeroAvatarPanel : XDataNGUIBasePanel
    {
        /// <summary>
        /// The skin fields and the weapon fields come in matching pairs: view and depth manager.
        /// </summary>
        public XDataHeroAvatarView heroSkinView;
        public XDataHeroAvatarView heroWeaponView;

        public GameObject objDefaultWeaponItem;

        public XDataScaleItemDepthMgr skinDepthMgr;
        public XDataScaleItemDepthMgr weaponDepthMgr;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }

        private void Start()
        {
        }
    }
}
