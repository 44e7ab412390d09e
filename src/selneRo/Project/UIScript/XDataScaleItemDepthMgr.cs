/*
 * Holds an item root transform; Awake passes its runtime class name and GameObject to
 * CodeUpdateManager's bind.
 */
using UnityEngine;
using Instance;

namespace selneRo.Project.UIScript
{
    public class XDataScaleItemDepthMgr : MonoBehaviour
    {
        public Transform itemRoot;

        void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
    }
}
