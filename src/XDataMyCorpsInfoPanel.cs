/*
 * Panel component for the player's own corps, holding the same corps widgets as the info panel
 * plus a points label and an exp sprite; Awake binds it.
 */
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


public class XDataMyCorpsInfoPanel : XDataNGUIBasePanel
{
  public UITexture icon;

  /// <summary>
  /// Inside this class, name is this UILabel and hides the inherited object name; use base.name to
  /// reach the object name.
  /// </summary>
  public UILabel name;

  public UILabel teamScore;

  public UISprite level;

  public UILabel memberNum;

  public UILabel type;

  public UILabel minHonor;

  public UILabel desc;

	//我的积分
  public UILabel lab_Point_Count;

	//经验进度条
  public UISprite exp;

	#region custom code
	
	#endregion

	new void Awake() { 
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name,base.gameObject); 
	}


	#region extend section
	// don't change or delete the code below
	#endregion
}
