/*
 * Notice panel component holding a message label, an OK button, a scroll view, a rank slider, an
 * honor label, and honor and god level name sprites; Awake binds it.
 */
namespace selneRo.Project.UIScript
{
using System.Runtime.Remoting;
using selneRo.UI;
using UnityEngine;
using selneRo;
using selneRo.CodeUpdate;
using selneRo.Core;
using selneRo.Core.ExpressionEvaluator;
using selneRo.Net;
using selneRo.SceneManagement;
using selneRo.Unity;
using selneRo.UIInternal;
using selneRo.Unity3D;

public class XDataLoginNoticePanel : XDataNGUIBasePanel
{
  public UILabel lbMsg;

  public GameObject objButtonOK;

  public UIScrollView scrollView;

  /// <summary>
  /// NGUI slider values run from 0 to 1, so a rank must be scaled into that range before it is
  /// assigned.
  /// </summary>
  public UISlider Slider_Rank;

  public UILabel lbHonor;

  public UISprite spr_HonorLevelName;

  public UISprite spr_GodLevelName;

	#region custom code

	#endregion

	new void Awake() { 
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name,base.gameObject); 
	}

	void Start()
	{

	}


	#region extend section
	// don't change or delete the code below
	#endregion
}
}
