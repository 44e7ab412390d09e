/*
 * Panel component holding an item root transform, a name input and a warning object; Awake binds
 * its game object by class name.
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

public class XDataCreateMasterPanel : XDataNGUIBasePanel
{
  public Transform itemRoot;

  /// <summary>
  /// This field is a UIInput, so it is the editable control itself, unlike the label-typed input
  /// fields in XDataCreateCorpsPanel.
  /// </summary>
  public UIInput nameInput;

  public GameObject warnObj;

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
