/*
 * Chat panel holder with return and send buttons and a UIInput; Awake passes its runtime class
 * name and GameObject to CodeUpdateManager's bind.
 */
using UnityEngine;
using Instance;

namespace selneRo.Project.UIScript
{
	public class XDataChatPanel : XDataNGUIBasePanel
	{
		public GameObject objReturnBtn;
		public GameObject objSendBtn;

		public UIInput msgInput;

		void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
		}

		// Use this for initialization
		void Start()
		{
		}
	}
}
