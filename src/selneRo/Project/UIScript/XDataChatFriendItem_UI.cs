/*
 * Friend entry holder with a name label, head and frame textures, three state objects and a
 * selection highlight; Awake passes its runtime class name and GameObject to CodeUpdateManager's
 * bind.
 */
using UnityEngine;
using Instance;

namespace selneRo.Project.UIScript
{
	public class XDataChatFriendItem_UI : MonoBehaviour
	{
		public UILabel lbFriendName;

		public UITexture texFriendHead;
	    public UITexture texHeadFrame;

		public GameObject objOffLineState;
		public GameObject objSpareState;
		public GameObject objInGameState;

		public GameObject objSelectHighlight;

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
