/*
 * Room panel component holding 1v1, 2v2 and 3v3 mode objects, a room ID label, and start, ready
 * and close buttons; Awake binds it by class name.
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

public class XDataCustomRoomPanel : XDataNGUIBasePanel
{
  /// <summary>
  /// There are three separate mode objects, one per team size, and this class keeps no field saying
  /// which one applies.
  /// </summary>
  public GameObject objMode_1v1;

  public GameObject objMode_2v2;

  public GameObject objMode_3v3;

  public UILabel lbRoomID;

  public GameObject objStartGameBtn;

  public GameObject objReadyBtn;

  public GameObject objCloseBtn;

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
