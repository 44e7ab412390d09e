/*
 * Holds an item root and a loading image object; Awake passes its runtime class name and
 * GameObject to CodeUpdateManager's bind.
 */
using UnityEngine;
using Instance;

namespace selneRo.Project.UIScript
{
	public class XDataChat_MessageDisplay : MonoBehaviour
	{
		public Transform itemRoot;
		public GameObject obj_Loading_Img;

		void Awake()
		{
			SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
		}

		// Use this for initialization
		void Start()
		{
		}
	}
}
