/*
 * Holds a skill icon, a level display, an effect object, a slider, an alpha component and an alpha
 * tween, all assigned in the Inspector. Awake binds the GameObject to CodeUpdateManager by runtime
 * class name.
 */
using selneRo;
using selneRo.Project.Assets.Scripts.Utility;
using selneRo.Project.BattleView;
using UnityEngine;
using selneRo.Project.Networks;
using selneRo.Unity;

namespace selneRo.Project.UIScript
{
	public class XDataSkillButtonController : MonoBehaviour
	{
		public UISprite skillIcon;

		public XDataShowSkillLevel_UI skillLevel_UI;

		public GameObject invokeEffect;

		public XDataSliderControl skillCDSlider;

		public UIAlpha buttonAlpha;

		public XDataTweenChildrenAlpha tweenAlpha;

		private void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
		}

		private void Start()
		{
		}
	}
}
