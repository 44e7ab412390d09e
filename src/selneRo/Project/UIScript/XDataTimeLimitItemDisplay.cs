/*
 * Holds a root object to hide and a remaining-time label, and passes its type name to
 * CodeUpdateManager.bind in Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
	public class XDataTimeLimitItemDisplay : MonoBehaviour {
		public GameObject objHideRoot;
		public UILabel lbCurRemainTime;
        
	    void Awake()
	    {
	       SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
	    }
	}
}
