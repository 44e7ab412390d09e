/*
 * Frame item holder with a check mark, a head-frame texture and an effect object; Awake passes its
 * runtime class name and GameObject to CodeUpdateManager's bind.
 */
using UnityEngine;
using Instance;

namespace selneRo.Project.UIScript
{
    public class XDataShapeFrameItem : MonoBehaviour
    {
        public GameObject objCheckMark;
        public UITexture texHeadFrame;
        public GameObject objFrameEffect;

        void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
    }
}
