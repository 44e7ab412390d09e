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


/// <summary>
/// One member row in the clan member list, bound to the update manager by type name.
/// </summary>
public class XDataCorpsMemberItem : MonoBehaviour
{
	// 头像
	public UITexture icon;

	public UITexture headFrame;

	// 昵称
	public UILabel name;

	// 国家
	public UISprite countryIcon;

	// 状态1离线 2在线 3战斗中
	public UILabel state;

	// 添加好友按钮
	public GameObject addFriendBtn;

	// 聊天按钮
	public GameObject chatBtn;

	#region custom code

	#endregion

	/// <summary>
	/// Registers each member row as it wakes, keyed by type name.
	/// </summary>
	void Awake() { 
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name,base.gameObject); 
	}


	#region extend section
	// don't change or delete the code below
	#endregion
}
