/*
 * Holds a button object, two root objects, and three arrays sized by MaxHeroNum for head objects,
 * XDataHeroBloodBar components and head animations. It also holds numbered highlight, grey-mask
 * and lock-icon fields and two animation-name strings. Awake registers the GameObject with
 * CodeUpdateManager under the runtime type name.
 */
using selneRo;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;

namespace selneRo.Project.UIScript
{
	public class XDataSelectTargetContorl : MonoBehaviour
	{
		/// <summary>
		/// Being const, the value 3 only fixes the arrays' starting length; arrays saved in the
		/// Inspector can have another length.
		/// </summary>
		private const int MaxHeroNum = 3;

		public GameObject objAttackButton;

		public GameObject objHerosHeadRoot;

		public GameObject objTouchAreaRoot;

		/// <summary>
		/// The three arrays start at MaxHeroNum entries each.
		/// </summary>
		public GameObject[] objHeroHead = new GameObject[MaxHeroNum];

		public XDataHeroBloodBar[] herosBloodBar = new XDataHeroBloodBar[MaxHeroNum];

		public Animation[] herosHeadAnim = new Animation[MaxHeroNum];

		/// <summary>
		/// The highlight, grey-mask and lock-icon references are three separately numbered fields
		/// each, not arrays sized by MaxHeroNum.
		/// </summary>
		public UISprite sprHeroHighLight_1;

		public UISprite sprHeroHighLight_2;

		public UISprite sprHeroHighLight_3;

		public UISprite sprHeroGreyMask_1;

		public UISprite sprHeroGreyMask_2;

		public UISprite sprHeroGreyMask_3;

		public GameObject objLockIcon_1;

		public GameObject objLockIcon_2;

		public GameObject objLockIcon_3;

		/// <summary>
		/// Both animation-name strings are null until they are set in the Inspector.
		/// </summary>
		public string showHeadAnimName;

		public string hideHeadAnimName;

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
