/*
 * Holds Inspector-assigned references to a hero display's sprites, labels, slider, tweens and
 * flash object, plus three display flags. On Awake it passes its runtime class name and GameObject
 * to the CodeUpdateManager singleton's bind.
 */
using XTable;
using selneRo.Project.Assets.Scripts.Utility;
using Mono.Data.SqliteClient;
using selneRo.Unity;
using selneRo.UI;
using UnityEngine;
using selneRo.AssetSecure;
using selneRo.Time;
using selneRo.Project.Assets.UI.Utility;
using selneRo.Project.BattleView;
using selneRo.Project.Skill;
using selneRo.Project;

public class XDataHeroBloodBar : MonoBehaviour
{
	public UISprite bloodBar;

	public UISprite heroIcon;

	public UILabel heroName;

	public UILabel heroLevel;

	public UILabel bloodText;

	public UISprite expBar;

	public UISprite mpXpBar;

	public XDataSliderControl deadSlider;

	public TweenAlpha bloodTweenAlpha;

	public GameObject bloodFlash;

	/// <summary>
	/// The three bool flags default to false until they are set in the Inspector.
	/// </summary>
	public bool showReliveCD;

	public bool showBloodFlash;

	public bool showHalfHead;

	public TweenPosition tweenPosition;

	private void Awake()
	{
		// GetType() returns the runtime type, so a subclass would bind under its own name.
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(base.GetType().Name, base.gameObject);
	}

	private void Start()
	{
	}
}
