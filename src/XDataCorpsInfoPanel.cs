/*
 * Holds the same corps widgets as the check panel, but level is a sprite here and an exp sprite is
 * added; Awake binds the game object for code update.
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


public class XDataCorpsInfoPanel : XDataNGUIBasePanel
{
  public UITexture icon;

  /// <summary>
  /// Within this class, name refers to this label; the object's own name stays reachable as
  /// base.name.
  /// </summary>
  public UILabel name;

  public UILabel teamScore;

  public UISprite level;

  public UILabel memberNum;

  public UILabel type;

  public UILabel minHonor;

  public UILabel desc;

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
