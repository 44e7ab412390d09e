/*
 * Holds only a title label, a medal texture and a stars root transform, and binds its game object
 * under the class name on Awake.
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


public class XDataHonorInfoManager : MonoBehaviour
{
  public UILabel HonorTitle;

  public UITexture HonorMedal;

  public Transform StarsRoot;

	#region custom code

	#endregion

	/// <summary>
	/// There is no Start or other callback, so the bind call is all this component runs.
	/// </summary>
	new void Awake() { 
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name,base.gameObject); 
	}


	#region extend section
	// don't change or delete the code below
	#endregion
}
