/*
 * Component exposing an item root transform, a top position transform and an NGUI progress bar;
 * Awake binds its game object by class name.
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


public class XDataItemPutTop : MonoBehaviour
{
  public Transform ItemRoot;

  public Transform TopPosition;

  public UIProgressBar Bar;

	#region custom code
	#endregion

	new void Awake() { 
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name,base.gameObject); 
	}

	/// <summary>
	/// The body is empty; the component does nothing after the bind call in Awake.
	/// </summary>
	void Start()
	{

	}
	#region extend section
	// don't change or delete the code below
	#endregion
}
