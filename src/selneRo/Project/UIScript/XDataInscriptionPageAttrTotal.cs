/*
 * Component holding an array of labels for inscription page attribute totals; Awake binds it by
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


public class XDataInscriptionPageAttrTotal : MonoBehaviour
{
  /// <summary>
  /// The array length is set in the inspector; an empty array holds no labels.
  /// </summary>
  public UILabel[] UIContents;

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
