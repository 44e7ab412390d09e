/*
 * Holds a UIViewport and top-left and bottom-right transforms; Awake passes its runtime class name
 * and GameObject to CodeUpdateManager's bind.
 */
using UnityEngine;
using Instance;

namespace selneRo.Project.UIScript
{
    public class XDataViewportInit : MonoBehaviour
    {
        public UIViewport viewport;
        public Transform topLeft;
        public Transform bottomRight;

        void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
    }
}
