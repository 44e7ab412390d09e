/*
 * List entry component, a plain MonoBehaviour, that exposes the widgets of one corps row plus an
 * applyTag object, and binds its game object by class name in Awake.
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


public class XDataCorpsItem : MonoBehaviour
{
  public UILabel name;

  public UILabel type;

  public UITexture icon;

  public UILabel memberNum;

  public UILabel teamScore;

  public UISprite level;

  public GameObject applyTag;

	#region custom code
	
	#endregion

	/// <summary>
	/// Unity calls Awake once, when the object first becomes active, so binding happens before any
	/// Start.
	/// </summary>
	void Awake() { 
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name,base.gameObject); 
	}


	#region extend section
	// don't change or delete the code below
	#endregion
}
