/*
 * Gathers the package award panel's five page objects: accumulate, daily, activity, activation
 * code and charge award. It also holds a tag highlight array, a page-switch animation with its
 * UIPanel, and red point objects for the seven-day, charge and daily awards. Awake passes the type
 * name and GameObject to CodeUpdateManager.bind.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
	public class XDataPackageAwardPanel : XDataNGUIBasePanel {
		/// <summary>
		/// 5 matches the five page GameObjects declared below, one tag highlight per page.
		/// </summary>
		const int PageCount = 5;


		public GameObject objAccumulateAwardPage;
		public GameObject objDailyAwardPage;
		public GameObject objActivityPage;
		public GameObject objActivationCodePage;
        public GameObject objChargeAwardPage;

		/// <summary>
		/// The length of 5 is only the initializer's default; serialized Inspector data replaces it
		/// if set.
		/// </summary>
		public XDataUIItemHighLight[] tagHighLights = new XDataUIItemHighLight[PageCount];

		public Animation switchPageAnim;
		public UIPanel  animPanel;

		/*------------累计奖励 红点--------------------*/
		public GameObject objSevenAward_RedPoint;
        public GameObject objChargeAward_RedPoint;
        public GameObject objDailyAward_RedPoint;
		
		void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
		}
		

		void Start () {
		
		}
		
		
	}
}
