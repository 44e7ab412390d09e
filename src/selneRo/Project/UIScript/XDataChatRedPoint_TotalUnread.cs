/*
 * Holds one red-point object; Awake passes its runtime class name and GameObject to
 * CodeUpdateManager's bind, and Start is empty.
 */
using UnityEngine;
using Instance;

namespace selneRo.Project.UIScript
{
    public class XDataChatRedPoint_TotalUnread : MonoBehaviour
    {
        public GameObject objRedPoint;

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
