/*
 * Broadcast panel holder with an Animation and two message labels; Awake passes its runtime class
 * name and GameObject to CodeUpdateManager's bind.
 */
using UnityEngine;
using selneRo.Project.UIScript;
using Instance;

namespace selneRo.Project.UIScript
{
    public class XDataBroadcastPanel : XDataNGUIBasePanel
    {
        public Animation mainAnimation;
        public UILabel lbMsg;
        public UILabel horizontalLabel;
        void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
    }
}
