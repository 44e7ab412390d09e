/*
 * Panel component holding a prefab reference for near friend entries; Awake binds its game object
 * by class name, and Start is empty.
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


public class XDataNearFriendsPanel : XDataNGUIBasePanel
{
  /// <summary>
  /// This prefab reference is typed as a GameObject rather than as XDataNearFriendItem.
  /// </summary>
  public GameObject nearFriendsItemPrefab;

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
