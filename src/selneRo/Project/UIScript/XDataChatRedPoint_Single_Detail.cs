/*
 * Holds a red-point object and an unread-count label; Awake passes its runtime class name and
 * GameObject to CodeUpdateManager's bind.
 */
using UnityEngine;
using Instance;

namespace selneRo.Project.UIScript
{
	public class XDataChatRedPoint_Single_Detail : MonoBehaviour
	{
		public GameObject objRedPoint;
		public UILabel lbUnreadCount;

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
