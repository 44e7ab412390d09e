/*
 * Holds a description root object, name and description labels, and a UIScrollView. Awake
 * registers the GameObject with the CodeUpdateManager singleton by class name.
 */
using selneRo;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;

namespace selneRo.Project.UIScript
{
	public class XDataBattleShopItemDesc : MonoBehaviour
	{
		public GameObject objDescRoot;

		public UILabel lbItemName;

		public UILabel lbItemDesc;

		public UIScrollView scrollView;

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
