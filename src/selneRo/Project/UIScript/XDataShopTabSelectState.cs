/*
 * Extends XDataUIItemSelectState with an alpha tween reference. Awake binds the GameObject to
 * CodeUpdateManager under the runtime type name.
 */
using selneRo;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;

namespace selneRo.Project.UIScript
{
	public class XDataShopTabSelectState : XDataUIItemSelectState
	{
		public XDataTweenChildrenAlpha twnAlpha;

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
