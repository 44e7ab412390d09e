/*
 * During Awake, registers this panel's type name and GameObject through CodeUpdateManager.bind.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
	public class XDataTestSkillPanel : XDataNGUIBasePanel {

		void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
		}
		
		void Start () {
		}
	}
}
