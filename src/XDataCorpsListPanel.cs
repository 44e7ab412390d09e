/*
 * Panel component that exposes only a logo object and, on Awake, hands its game object and class
 * name to the CodeUpdateManager singleton.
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


public class XDataCorpsListPanel : XDataNGUIBasePanel
{
	// 名字左边的logo
	public GameObject logo;

	#region custom code

	#endregion

	/// <summary>
	/// The body does not call base.Awake; the bind call is the only thing that runs here.
	/// </summary>
	new void Awake()
	{ 
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name,base.gameObject); 
	}


	#region extend section
	// don't change or delete the code below
	#endregion
}
