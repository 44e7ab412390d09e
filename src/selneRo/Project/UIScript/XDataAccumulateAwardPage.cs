/*
 * Holds a title label, a get button, a received marker, one root object per day and an item root.
 * It registers with CodeUpdateManager.bind in Awake, passing the type name without its namespace.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
	public class XDataAccumulateAwardPage : MonoBehaviour {
		const int totalDays = 7;
		public UILabel lbTitle;
		public GameObject objGetButton;
		public GameObject objHasGot;
		/// <summary>
		/// The 7-slot array comes from the initializer only; serialized Inspector data can replace
		/// it with a different length.
		/// </summary>
		public GameObject[] objRoots = new GameObject[ totalDays ];
		public Transform itemRoot;
		
		void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
		}
		

		void Start () {
		
		}
		
		
	}
}
