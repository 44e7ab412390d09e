/*
 * Holds three parallel arrays of sprites and labels, plus a player tag reference. Awake binds the
 * GameObject to CodeUpdateManager by runtime type name.
 */
using selneRo;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;

namespace selneRo.Project.UIScript
{
	public class XDataHeroEquipmentDisplay : MonoBehaviour
	{
		/// <summary>
		/// Being const, this value only sets the arrays' initial length of 6; arrays saved in the
		/// Inspector may have a different length.
		/// </summary>
		private const int MaxEquipmentNum = 6;

		/// <summary>
		/// The three arrays start at MaxEquipmentNum entries each.
		/// </summary>
		public UISprite[] iconSprites = new UISprite[MaxEquipmentNum];

		public UISprite[] iconFrameSprites = new UISprite[MaxEquipmentNum];

		public UILabel[] numLabels = new UILabel[MaxEquipmentNum];

		public XDataPlayerTag playerTag;

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
