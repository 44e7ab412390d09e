/*
 * Friend list entry component exposing the avatar, name, country icon, head frame, honor and god
 * objects, an online marker and a corps icon; Awake binds it by class name.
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

public class XDataMyFriendItem : MonoBehaviour
{
  /// <summary>
  /// This is the only field with a leading underscore, so references from other code must use
  /// _texIcon exactly.
  /// </summary>
  public UITexture _texIcon;

  public UILabel Label_Name;

  public UISprite countryIcon;

  //头像框
  public UITexture texHeadFrame;

  public GameObject goHonor;

  public GameObject goGod;

  //在线中
  public GameObject objGodOnline;

  public UITexture corpsIcon;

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
