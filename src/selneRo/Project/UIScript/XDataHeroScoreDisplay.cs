/*
 * Holds a player tag and four count labels. Awake binds the GameObject to the CodeUpdateManager
 * singleton under this class name.
 */
using selneRo;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;

namespace selneRo.Project.UIScript
{
	public class XDataHeroScoreDisplay : MonoBehaviour
	{
		public XDataPlayerTag playerTag;

		public UILabel lbKillHeroNum;

		public UILabel lbKillSoldierNum;

		public UILabel lbDeadTimes;

		public UILabel lbAssistsTimes;

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
