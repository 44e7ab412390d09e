/*
 * Holds a sizeExpand value, which is 0 unless set in the Inspector; Awake passes its runtime class
 * name and GameObject to CodeUpdateManager's bind.
 */
using UnityEngine;
using Instance;

namespace selneRo.Project.UIScript
{
    public class XDataButtonClickAnim : MonoBehaviour
    {
        public float sizeExpand = 0.0f;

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
