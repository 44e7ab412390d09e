/*
 * Has no fields; on Awake it binds its class name and game object to CodeUpdateManager.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataLoginProcessController : MonoBehaviour
    {
        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }

        private void Start()
        {
        }
    }
}
