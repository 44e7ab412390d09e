/*
 * Panel component whose public fields point at the widgets that show one corps: icon, name, score,
 * level, member count, type, minimum honor and description; Awake hands its game object to the
 * CodeUpdateManager singleton.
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


public class XDataCorpsCheckPanel : XDataNGUIBasePanel
{
  public UITexture icon;

  public UILabel name;

  public UILabel teamScore;

  public UITexture level;

  public UILabel memberNum;

  public UILabel type;

  public UILabel minHonor;

  public UILabel desc;

	#region custom code
	
	#endregion

	new void Awake() { 
		// The key passed to bind is the runtime class name, so renaming the class changes it.
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name,base.gameObject); 
	}


	#region extend section
	// don't change or delete the code below
	#endregion
}
