/*
 * Holds a sub-panel, icon and frame sprites, one-price and two-price roots with their labels and
 * icon, and OK and cancel button objects. Awake binds the GameObject to the CodeUpdateManager
 * singleton by type name.
 */
using selneRo;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;

namespace selneRo.Project.UIScript
{
	public class XDataRcmdDiamondItemDisplay : MonoBehaviour
	{
		public GameObject objSubPanel;

		public UISprite sprItemIcon;

		public UISprite sprFrameIcon;

		public GameObject objOnePriceRoot;

		public UILabel lbPrice;

		public GameObject objTwoPriceRoot;

		public UILabel lbFirstPrice;

		public UISprite sprSecondPriceIcon;

		public UILabel lbSecondPrice;

		public GameObject objButtonOK;

		public GameObject objButtonCancel;

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
