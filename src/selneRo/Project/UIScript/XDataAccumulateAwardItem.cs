/*
 * Holds the labels for days and rune count, an award content view and a check mark for one
 * accumulated-award entry. In Awake, it passes its type name to CodeUpdateManager.bind; Type.Name
 * excludes the namespace.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
	public class XDataAccumulateAwardItem : MonoBehaviour {
		public UILabel lbDays;
		public UILabel lbRuneCount;
		public XDataShowAwardContent showAwardContent;

		public GameObject objCheckMark;
		void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
		}
		

		void Start () {
		
		}
		
		
	}
}
