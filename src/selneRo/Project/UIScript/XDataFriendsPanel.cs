/*
 * Panel component that references four child panels (my friends, add friends, group mode and near
 * friends), each of which binds itself in its own Awake.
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

public class XDataFriendsPanel : XDataNGUIBasePanel
{
	/// <summary>
	/// These fields are typed to the concrete panel classes in this namespace, so the inspector
	/// only accepts those components.
	/// </summary>
	public XDataMyFriendsPanel myFriendsPanel;
	public XDataAddFriendsPanel addFriendsPanel;
	public XDataGroupModePanel groupModePanel;

	public XDataNearFriendsPanel nearFriendsPanel;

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
