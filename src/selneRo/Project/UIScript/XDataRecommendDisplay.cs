/*
 * Holds a reference to an XDataRecommendAniamtion component (name as declared). Awake binds its
 * GameObject to CodeUpdateManager by class name.
 */
using selneRo;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;
using XTable;

namespace selneRo.Project.UIScript
{
	public class XDataRecommendDisplay : MonoBehaviour
	{
		public XDataRecommendAniamtion rAnimation;

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
