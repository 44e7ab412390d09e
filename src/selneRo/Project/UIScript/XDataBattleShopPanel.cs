/*
 * Extends XDataNGUIBasePanel with a sound ID, a scroll view, a select-state reference and two gold
 * GameObjects. Awake binds the GameObject to CodeUpdateManager by type name.
 */
using selneRo;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;
using selneRo.UI;

namespace selneRo.Project.UIScript
{
	public class XDataBattleShopPanel : XDataNGUIBasePanel
	{
		/// <summary>
		/// An integer ID that defaults to 0 unless set in the Inspector.
		/// </summary>
		public int clickSlotSoundID;

		public UIScrollView scrollView;

		public XDataUIItemSelectState recommendTagSelectState;

		public GameObject objNormalGold;

		public GameObject objSuperModeGold;

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
