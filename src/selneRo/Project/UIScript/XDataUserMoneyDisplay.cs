/*
 * Holds labels for gold, diamond, god stone and god power, and passes its type name, without
 * namespace, and GameObject to CodeUpdateManager.bind in Awake.
 */
using UnityEngine;

/// <summary>
/// 显示用户游戏内货币(金币，晶石，钻石) 或 直接在游戏里面 使用人名币购买 货币(灵玉)
/// </summary>
namespace selneRo.Project.UIScript
{
	public class XDataUserMoneyDisplay : MonoBehaviour {
		public UILabel lbUserGold;
		public UILabel lbUserDiamond;
		public UILabel lbUserGodStone;
        public UILabel lbUserGodPower;
		 
		void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
		}

	}
}
