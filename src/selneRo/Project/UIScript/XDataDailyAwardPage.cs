/*
 * Holds a time label, a get button, a grey button label, a received marker and an award content
 * view for the daily award page. It registers with CodeUpdateManager.bind in Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
	public class XDataDailyAwardPage : MonoBehaviour {
		public UILabel lbTime;
		public GameObject objGetButton;
		public UILabel lbGreyButtonText;
		public GameObject objHasGot;
		public XDataShowAwardContent awardItem;
		
		void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
		}
		

		void Start () {
		
		}
		
		
	}
}
