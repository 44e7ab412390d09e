/*
 * Corps chat panel holder with a send button, an input, an item root, a loading image and a point
 * object; Awake passes its runtime class name and GameObject to CodeUpdateManager's bind, while
 * Start and Update are empty.
 */
using UnityEngine;
using Instance;

namespace selneRo.Project.UIScript
{
    public class XDataCorpsChatPanel : XDataNGUIBasePanel
    {
        public GameObject objSendBtn;

        public UIInput msgInput;
        public Transform itemRoot;
        public GameObject obj_Loading_Img;
        public GameObject goPoint;
        void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }

        // Use this for initialization
        void Start()
        {
        }

        void Update()
        {
        }
    }
}
