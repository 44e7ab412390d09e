/*
 * Holds an input page and a result page, a code input field, an item root, a gift title label and
 * a confirm button. In Awake, it passes its namespace-free type name and GameObject to
 * CodeUpdateManager.bind.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
	public class XDataActivationAwardPage : MonoBehaviour {
		public GameObject objInputPage;
		public GameObject objShowResultPage;
		public UIInput codeInput;
		public UnityEngine.Transform itemRoot;
		public UILabel lbGiftTitle;
		public GameObject objConfirmButton;
		
		void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
		}
		

		void Start () {
		
		}
		
		
	}
}
