/*
 * Holds three line GameObjects. Awake binds the GameObject to the CodeUpdateManager singleton by
 * class name.
 */
using selneRo;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;

namespace selneRo.Project.UIScript
{
	public class XDataShopItemDrawLineCtrl : MonoBehaviour
	{
		public GameObject line0;

		public GameObject line1;

		public GameObject line2;

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
