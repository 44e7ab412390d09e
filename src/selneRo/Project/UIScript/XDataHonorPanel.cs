/*
 * Panel component holding win count and total count labels, an honor exp slider and a title label;
 * Awake binds it by class name.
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

public class XDataHonorPanel : XDataNGUIBasePanel
{
  public UILabel Label_WinTimes;

  public UILabel Label_TotalTimes;

  /// <summary>
  /// This is a UISlider, whose NGUI value runs from 0 to 1, so exp must be scaled into that range.
  /// </summary>
  public UISlider Slider_HonorExp;

  public UILabel honorTitle;

	#region custom code

	#endregion

	new void Awake() { 
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name,base.gameObject); 
	}


	#region extend section
	// don't change or delete the code below
	#endregion
}
}
