/*
 * Extends XDataNGUIBasePanel with OK and cancel button objects, icon and frame sprites, a price
 * label and a UIToggle. Awake binds the GameObject to the CodeUpdateManager singleton by type
 * name.
 */
using selneRo;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;
using selneRo.UI;

namespace selneRo.Project.UIScript
{
	public class XDataShop_SellConfirmPanel : XDataNGUIBasePanel
	{
		public GameObject objOKButton;

		public GameObject objCancelButton;

		public UISprite sprItemIcon;

		public UISprite sprFrameIcon;

		public UILabel lbSellPrice;

		public UIToggle checkMark;

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
