/*
 * Holds an item root and a UITable, and passes its namespace-free type name to
 * CodeUpdateManager.bind in Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
	public class XDataActivityPage : MonoBehaviour {
		public Transform itemRoot;
		public UITable table;
		
		
		void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
		}
		

		void Start () {
		
		}
		
		
	}
}
