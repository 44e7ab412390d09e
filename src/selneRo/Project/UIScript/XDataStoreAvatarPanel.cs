/*
 * Gathers the avatar store's references: two XDataHeroAvatarView instances, one for skins and one
 * for weapons, each with its own XDataScaleItemDepthMgr. It also holds a default weapon item, a
 * price display, return and two buy buttons, and a SoundRate of 0.5. Awake passes the type name to
 * CodeUpdateManager.bind.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
	public class XDataStoreAvatarPanel : XDataNGUIBasePanel {
		public float									SoundRate = 0.5f;
		
		public XDataHeroAvatarView						heroSkinView;
		public XDataHeroAvatarView						heroWeaponView;
		public GameObject								objDefaultWeaponItem;
		public XDataScaleItemDepthMgr					skinDepthMgr;
		public XDataScaleItemDepthMgr					weaponDepthMgr;
		public XDataStoreItemPriceInfo					priceDisplay;
		
		public GameObject								objReturnButton;
		public GameObject								objBuyButton_1;
		public GameObject								objBuyButton_2;

		
		
		void Awake () {
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
		}
	}
}
