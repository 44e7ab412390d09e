/*
 * Holds buy and sell button objects and a money label. Awake passes its class name and GameObject
 * to CodeUpdateManager's bind.
 */
using selneRo;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;

namespace selneRo.Project.UIScript
{
	public class XDataBattleShopSaleButton : MonoBehaviour
	{
		public GameObject objBuyButton;

		public GameObject objSellButton;

		public UILabel lbSellMoney;

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
