/*
 * Component holding an item list UIPanel and a title transform; Awake binds its game object by
 * class name, and Start is empty.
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

public class XDataCreateMasterScreenAdapter : MonoBehaviour
{
  /// <summary>
  /// This field is typed as an NGUI UIPanel, not as one of the XDataNGUIBasePanel classes.
  /// </summary>
  public UIPanel itemListPanel;

  public Transform titleTrans;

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
