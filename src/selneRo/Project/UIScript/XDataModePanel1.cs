/*
 * Keeps enter and exit animation names as strings with no default in code, on an
 * XDataNGUIBasePanel that registers with CodeUpdateManager on Awake.
 */
using UnityEngine;
using selneRo.Project.UIScript;

namespace selneRo.Project.UIScript
{
    public class XDataModePanel1 : XDataNGUIBasePanel
    {
        public string EnterAnimation;
        public string ExitAnimation;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }

        private void Start()
        {
        }
    }
}
