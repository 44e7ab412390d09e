/*
 * Holds a content transform, an outer UIWidget frame, and border width and height; Awake passes
 * its runtime class name and GameObject to CodeUpdateManager's bind, and Start is empty.
 */
using UnityEngine;
using Instance;

namespace selneRo.Project.UIScript
{
    public class XDataAutoFitFrame : MonoBehaviour
    {
        public Transform variableContent;
        public UIWidget outFrame;
        public float border_width;
        public float border_height;
        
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
