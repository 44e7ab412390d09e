/*
 * Component with no fields whose Awake binds its game object under the class name; Start is empty.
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


public class XDataNearFriendItem : MonoBehaviour
{
	#region custom code

	#endregion

	new void Awake() { 
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name,base.gameObject); 
	}

	/// <summary>
	/// Unity runs this once, before the first frame update, but the body does nothing.
	/// </summary>
	void Start()
	{

	}


	#region extend section
	// don't change or delete the code below
	#endregion
}
