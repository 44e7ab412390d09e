/*
 * A panel holding an Animation and a message label. Awake binds it to CodeUpdateManager under the
 * bare class name, with no namespace.
 */
using UnityEngine;
namespace selneRo.Project.UIScript
{
    public class XDataPVPBroadcastPanel : XDataNGUIBasePanel
    {
        public Animation mainAnimation;
        public UILabel lbMsg;

        // Use this for initialization
        void Awake()
        {
            CodeUpdateManager.Instance.bind(this.GetType().Name, this.gameObject);
        }

        void Start()
        {
        }

    }

}
