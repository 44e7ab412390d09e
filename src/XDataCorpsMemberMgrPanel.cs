/*
 * Panel component for managing one corps member, exposing the avatar, head frame, nickname and
 * status widgets; Awake binds the game object under the class name.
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


public class XDataCorpsMemberMgrPanel : XDataNGUIBasePanel
{
	// 头像
	public UITexture icon;

	/// <summary>
	/// The head frame texture is a separate field from icon, so each one is assigned on its own.
	/// </summary>
	public UITexture headFrame;

	// 昵称
	public UILabel name;

	// 状态：申请人，团员，管理员，团长
	public UILabel status;

	#region custom code

	#endregion

	new void Awake()
	{ 
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name,base.gameObject); 
	}


	#region extend section
	// don't change or delete the code below
	#endregion
}
