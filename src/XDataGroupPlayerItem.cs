/*
 * Player slot component for a group, holding the name, avatar, head frame, frame effect, waiting
 * and ready markers, a close button, a corps icon and a country icon; Awake binds it by class
 * name.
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

public class XDataGroupPlayerItem : MonoBehaviour
{
  public UILabel Name;

  public UITexture Icon;

  //头像框
  public UITexture HeadFrame;

  //特效
  public GameObject objFrameEffect;

  public GameObject objWaitting;

  public GameObject objReady;

  //房主
  public GameObject BtnClose;

  /// <summary>
  /// The corps object and the corpsIcon texture are separate references, and each is assigned on
  /// its own.
  /// </summary>
  public GameObject corps;

  public UITexture corpsIcon;

  public UISprite countryIcon;

	#region custom code

	#endregion

	new void Awake()
	{
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, base.gameObject);
	}

	#region extend section
	// don't change or delete the code below
	#endregion
}
