/*
 * Holds a line sprite, an anchor transform and an integer offset. Awake registers the GameObject
 * with CodeUpdateManager by runtime type name.
 */
using selneRo;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;

namespace selneRo.Project.UIScript
{
	public class XDataCombineLineScreenAdapter : MonoBehaviour
	{
		public UISprite combineLine;

		public Transform rightColumnAnchor;

		/// <summary>
		/// Defaults to 82. A value saved in the Inspector replaces this default when the component
		/// loads.
		/// </summary>
		public int subtractValue = 82;

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
