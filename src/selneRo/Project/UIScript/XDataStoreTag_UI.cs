/*
 * Holds normal and selected background objects, and passes its namespace-free type name to
 * CodeUpdateManager.bind in Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
	public class XDataStoreTag_UI : MonoBehaviour {
		public GameObject normalBg;
		public GameObject selectedBg;
		
		void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
		}
		

		void Start () {
		}
		
		
		
	}
}
