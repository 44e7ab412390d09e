/*
 * Declares no fields. Awake only passes its class name and GameObject to CodeUpdateManager's bind.
 */
using selneRo;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;

namespace selneRo.Project.UIScript
{
	public class XDataNormalLoading : MonoBehaviour
	{
		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
