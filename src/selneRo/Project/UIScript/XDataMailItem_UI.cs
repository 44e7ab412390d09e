/*
 * Holds one mail entry's content and receive-time labels, a button and an attachment object. It
 * registers its namespace-free type name through CodeUpdateManager.bind in Awake.
 */
using UnityEngine;


namespace selneRo.Project.UIScript
{
	public class XDataMailItem_UI : MonoBehaviour {
		public UILabel MsgContent;
		public UILabel ReceiveTime;
		public GameObject Button;
		public GameObject Accessory;
		
		void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
		}
		

		void Start () {
		
		}
		
		
	}
}
