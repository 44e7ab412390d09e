/*
 * Holds three transforms for friend, system and self chat items; Awake passes its runtime class
 * name and GameObject to CodeUpdateManager's bind.
 */
using UnityEngine;
using Instance;

namespace selneRo.Project.UIScript
{
	public class XDataChatItemPosition : MonoBehaviour
	{
		public Transform friendItemTrans;
		public Transform systemItemTrans;
		public Transform selfItemTrans;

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
