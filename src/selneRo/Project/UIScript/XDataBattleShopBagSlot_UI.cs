/*
 * Stores a slot index and a select-state reference. Awake binds the GameObject to
 * CodeUpdateManager by type name.
 */
using selneRo;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;

namespace selneRo.Project.UIScript
{
	public class XDataBattleShopBagSlot_UI : MonoBehaviour
	{
		/// <summary>
		/// Defaults to 0 unless it is set in the Inspector.
		/// </summary>
		public int bagSlotIndex;

		public XDataUIItemSelectState selectHighLight;

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
