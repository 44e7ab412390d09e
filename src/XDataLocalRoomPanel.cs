/*
 * Panel component holding an array of XDataLocalPlayerItem_UI entries plus ready and return
 * buttons; Awake binds it by class name.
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


public class XDataLocalRoomPanel : XDataNGUIBasePanel
{
  /// <summary>
  /// Each element is an XDataLocalPlayerItem_UI, which binds itself in its own Awake; the array
  /// length is whatever the inspector sets.
  /// </summary>
  public XDataLocalPlayerItem_UI[] PlayItems;

  public GameObject ReadyBtn;

  public GameObject ReturnBtn;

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
