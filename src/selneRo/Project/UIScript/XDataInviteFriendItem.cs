/*
 * Friend entry for invitations, holding a name label, a head texture, a country icon, and normal,
 * wait and enter room state objects; Awake binds it by class name.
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


public class XDataInviteFriendItem : MonoBehaviour
{
  public UILabel lbFriendName;

  public UITexture texFriendHead;

	// 国家icon

  public UISprite countryIcon;

  /// <summary>
  /// These are three separate state objects; nothing in this class switches between them or keeps
  /// one of them active.
  /// </summary>
  public GameObject objNormalState;

  public GameObject objWaitState;

  public GameObject objEnterRoomState;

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
