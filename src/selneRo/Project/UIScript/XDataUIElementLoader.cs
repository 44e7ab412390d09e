/*
 * Holds a load path string; Awake passes its runtime class name and GameObject to
 * CodeUpdateManager's bind.
 */
using UnityEngine;
using Instance;

namespace selneRo.Project.UIScript
{
    public class XDataUIElementLoader : MonoBehaviour
    {
        /// <summary>
        /// Defaults to an empty string rather than null.
        /// </summary>
        public string loadPath = string.Empty;
        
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
