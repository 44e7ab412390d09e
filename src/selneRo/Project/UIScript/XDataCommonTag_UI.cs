/*
 * Tag holder with a root, a selected background and a BoxCollider; Awake passes its runtime class
 * name and GameObject to CodeUpdateManager's bind.
 */
using UnityEngine;
using Instance;

namespace selneRo.Project.UIScript
{
    public class XDataCommonTag_UI : MonoBehaviour
    {
        public GameObject tagRoot;
        public GameObject selectedBg;
        public BoxCollider boxCollider;

        /// <summary>
        /// True unless cleared in the Inspector.
        /// </summary>
        public bool disableAfterSelected = true;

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
