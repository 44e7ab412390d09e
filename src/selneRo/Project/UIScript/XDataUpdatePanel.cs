/*
 * An XDataNGUIBasePanel with no fields of its own that binds its class name and game object to
 * CodeUpdateManager on Awake.
 */
using UnityEngine;

using selneRo.Project.UIScript;

namespace selneRo.Project.UIScript
{
    public class XDataUpdatePanel : XDataNGUIBasePanel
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
