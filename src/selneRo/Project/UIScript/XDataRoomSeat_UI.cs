/*
 * Seat component for a room, holding team and seat numbers plus filled and empty nodes, player
 * name, head and frame, effect, ready states, a close button, and corps and country widgets.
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

public class XDataRoomSeat_UI : MonoBehaviour
{
  /// <summary>
  /// These are plain ints set in the inspector; both start at 0 on a new component, so a seat or
  /// team numbered 0 cannot be told apart from an unset one.
  /// </summary>
  public int teamId;

  public int seatPosition;

  public GameObject objHasPlayerNode;

  public GameObject objNoPlayerNode;

  public UILabel lbPlayerName;

  public UITexture texPlayerHead;

  public UITexture texPlayerHeadFrame;

  public GameObject objFrameEffect;

  public GameObject objReadyState;

  public GameObject objUnreadyState;

  public GameObject objCloseButton;

  public GameObject corps;

  public UITexture corpsIcon;

  public UISprite countryIcon;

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
