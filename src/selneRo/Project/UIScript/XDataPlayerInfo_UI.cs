/*
 * Holds labels for gold, ticket and reputation, and registers its type name with
 * CodeUpdateManager.bind in Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
	public class XDataPlayerInfo_UI : MonoBehaviour {
		public UILabel userGold;
		public UILabel userTicket;
		public UILabel userReputation;
		
		void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
		}
		

		void Start () {
		}
		
		
	}
}
