/*
 * Row component for one corps join request, exposing avatar, head frame, name and description
 * widgets plus honor and corps objects; Awake binds it by class name.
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


public class XDataCorpsRequestItem : MonoBehaviour
{
	// 头像
	public UITexture icon;

	public UITexture headFrame;

	// 名字
	public UILabel name;

	// 描述上次上线时间
	public UILabel desc;

	// 是否符合入团要求
	// 今日贡献：输入用户输入的数值
	// 历史贡献：读表
	public GameObject honor;

	public GameObject corps;

	#region custom code

	#endregion

	void Awake() { 
		// GetType().Name omits the namespace, so the key here is just XDataCorpsRequestItem.
		SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name,base.gameObject); 
	}


	#region extend section
	// don't change or delete the code below
	#endregion
}
