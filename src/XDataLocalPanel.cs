/*
 * Panel component holding animation names, Animation components for the rows and the search label,
 * a room object list, create room and return objects, and a room scroll view; Awake binds it by
 * class name.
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


public class XDataLocalPanel : XDataNGUIBasePanel
{
  public string AnimSearchName;

  public string MoveUpName1;

  public string MoveUpName2;

  /// <summary>
  /// RowAnimations and AddAnimationNames are separate arrays, and the inspector sets their lengths
  /// independently.
  /// </summary>
  public Animation[] RowAnimations;

  public string[] AddAnimationNames;

  public Animation SearchLabelAnimation;

  public GameObject[] RoomList;

  public GameObject CreateRoom;

  public GameObject ReturnBtn;

  public UIScrollView RoomScrollView;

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
