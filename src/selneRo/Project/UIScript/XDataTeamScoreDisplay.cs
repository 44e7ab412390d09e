/*
 * Holds four kill-count labels for two sides and three GameObjects. Awake binds the GameObject to
 * CodeUpdateManager by type name.
 */
using selneRo;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;

namespace selneRo.Project.UIScript
{
	public class XDataTeamScoreDisplay : MonoBehaviour
	{
		public UILabel lbOurKillHeroNum;

		public UILabel lbEnemyKillHeroNum;

		public UILabel lbOurKillSoldierNum;

		public UILabel lbEnemyKillSoldierNum;

		public GameObject p1;

		public GameObject p2;

		public GameObject bg;

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
