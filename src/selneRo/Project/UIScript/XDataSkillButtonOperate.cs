/*
 * Holds an integer alignment value and a GameObject to hide. Awake registers the GameObject with
 * the CodeUpdateManager singleton under its class name.
 */
using selneRo;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;

namespace selneRo.Project.UIScript
{
	public class XDataSkillButtonOperate : MonoBehaviour
	{
		/// <summary>
		/// Defaults to 0 unless it is set in the Inspector.
		/// </summary>
		public int joyAlign;

		public GameObject hideNode;

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
