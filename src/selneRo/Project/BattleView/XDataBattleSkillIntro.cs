/*
 * Holds four skill labels, a sprite and an animation name set through the Inspector. Awake
 * registers the GameObject with CodeUpdateManager under this type's name.
 */
using Mono.Data.SqliteClient;
using selneRo.UI;
using UnityEngine;
using selneRo.AssetSecure;
using XTable;
using selneRo.Time;
using selneRo.Project.Assets.UI.Utility;
using selneRo.Project.BattleView;
using selneRo.Project.Networks;
using selneRo.Project.Skill;
using selneRo.Project;
using selneRo.Unity;

namespace selneRo.Project.BattleView
{
	public class XDataBattleSkillIntro : MonoBehaviour
	{
		public UILabel lbSkill_0;

		public UILabel lbSkill_1;

		public UILabel lbSkill_2;

		public UILabel lbSkill_3;

		public UISprite PSkill;

		/// <summary>
		/// Defaults to "SkillIntroAnimation". A value saved in the Inspector replaces this
		/// initializer when the component loads.
		/// </summary>
		public string AnimName = "SkillIntroAnimation";

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
