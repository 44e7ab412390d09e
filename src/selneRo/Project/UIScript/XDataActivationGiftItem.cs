/*
 * Wraps one award content view and passes its type name, without the namespace, to
 * CodeUpdateManager.bind in Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
	public class XDataActivationGiftItem : MonoBehaviour {
		public XDataShowAwardContent showAwardContent;
		
		void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
		}
		

		void Start () {
		
		}
		
		
	}
}
