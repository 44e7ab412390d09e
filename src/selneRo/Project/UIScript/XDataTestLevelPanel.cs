/*
 * In Awake, passes this panel's namespace-free type name and GameObject to CodeUpdateManager.bind.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
	public class XDataTestLevelPanel : XDataNGUIBasePanel {

		void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
		}
		
		void Start () {
		}
	}
}
