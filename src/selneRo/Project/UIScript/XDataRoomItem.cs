/*
 * Room list entry component holding ID and name labels, 1v1, 2v2, 3v3 and TianTi mode objects, a
 * player count label and a lock icon; Awake binds it.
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


public class XDataRoomItem : MonoBehaviour
{
  public UILabel lbRoomID;

  public UILabel lbRoomName;

  public GameObject objRoomMode_1v1;

  public GameObject objRoomMode_2v2;

  public GameObject objRoomMode_3v3;

  /// <summary>
  /// objRoomMode_TianTi is a fourth mode object beside the three team sizes, and
  /// XDataCustomRoomPanel has no counterpart for it.
  /// </summary>
  public GameObject objRoomMode_TianTi;

  public UILabel lbCurrentPlayerNum;

  public GameObject objLockIcon;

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
