/*
 * Chat message holder with separate friend, self and system nodes, each with its own label, plus
 * icon and frame textures for friend and self; Awake passes its runtime class name and GameObject
 * to CodeUpdateManager's bind.
 */
using UnityEngine;
using Instance;

namespace selneRo.Project.UIScript
{
	public class XDataChatMessageItem_UI : MonoBehaviour
	{
		public GameObject objFriendMsgNode;
		public GameObject objSelfMsgNode;
		public GameObject objSystemMsgNode;

		public UITexture texFriendIcon;
		public UITexture texSelfIcon;
	    public UITexture texFriendFrameIcon;
	    public UITexture texSelfFrameIcon;

        public UILabel lbFriendMsg;
        public UILabel lbSelfMsg;
        public UILabel lbSystemMsg;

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
