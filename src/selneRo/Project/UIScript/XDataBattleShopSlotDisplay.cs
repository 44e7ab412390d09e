/*
 * Holds the references for one shop slot: icon and frame sprites, a name label, a single-price
 * node with its label, and a two-price node with two labels and a second icon. It also holds
 * highlight state, two animations, two check-mark objects and a widget. Awake binds its GameObject
 * to the CodeUpdateManager singleton by class name.
 */
using selneRo;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;

namespace selneRo.Project.UIScript
{
	public class XDataBattleShopSlotDisplay : MonoBehaviour
	{
		public GameObject objComponentRoot;

		public UISprite sprItemIcon;

		public UISprite sprFrameIcon;

		public UILabel lbItemName;

		public GameObject objOnePriceNode;

		public UILabel lbItemPrice;

		public GameObject objTwoPriceNode;

		public UILabel lbFirstPrice;

		public UISprite sprSecondPriceIcon;

		public UILabel lbSecondPrice;

		public XDataUIItemSelectState objSelectHighLight;

		public Animation canBuyItemAnim;

		public Animation buyItemAnim;

		public GameObject checkMark_solid;

		public GameObject checkMark_empty;

		public UIWidget itemAlphaCtrl;

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
