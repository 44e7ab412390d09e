/*
 * Holds one Transform reference. Awake registers the GameObject with CodeUpdateManager by class
 * name.
 */
using selneRo;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;

namespace selneRo.Project.UIScript
{
	public class XDataShop_CenterLine : MonoBehaviour
	{
		public Transform needCenteredTrans;

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
