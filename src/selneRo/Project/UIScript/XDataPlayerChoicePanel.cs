/*
 * In Awake, passes its namespace-free type name and GameObject to CodeUpdateManager.bind.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
	/// <summary>
	/// 玩家选择
	/// </summary>
	public class XDataPlayerChoicePanel : XDataNGUIBasePanel
	{
		void Awake ()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind (this.GetType ().Name, this.gameObject);
		}
	}
}
