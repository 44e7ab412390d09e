/*
 * Holds a gold label and an Animation reference. Awake binds its GameObject to the
 * CodeUpdateManager singleton by class name.
 */
using selneRo;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;

namespace selneRo.Project.UIScript
{
	public class XDataBattleGoldDisplay : MonoBehaviour
	{
		public UILabel lbBattleGold;

		public Animation mainAnim;

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
