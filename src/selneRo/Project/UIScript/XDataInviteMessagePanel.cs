/*
 * Panel component holding one Message object; Awake binds its game object under the class name.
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

public class XDataInviteMessagePanel : XDataNGUIBasePanel
{
  public GameObject Message;

	#region custom code

	#endregion

	/// <summary>
	/// Unlike most sibling panels, this class has no Start; bind is the only code it runs.
	/// </summary>
	new void Awake() { 
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name,base.gameObject); 
	}


	#region extend section
	// don't change or delete the code below
	#endregion
}
}
