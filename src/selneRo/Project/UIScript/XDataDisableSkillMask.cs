/*
 * Holds a single skill-icon sprite. Awake binds the GameObject to the CodeUpdateManager singleton
 * under this class name.
 */
using selneRo;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;

namespace selneRo.Project.UIScript
{
	public class XDataDisableSkillMask : MonoBehaviour
	{
		public UISprite skillIcon;

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
