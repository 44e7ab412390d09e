/*
 * References a UIGrid and registers with CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    /// <summary>
    /// ExecuteInEditMode makes Awake, and so the bind call, run in the editor as well as in play
    /// mode.
    /// </summary>
    [ExecuteInEditMode]
    public class XDataStorePanelScreenAdapter : MonoBehaviour {
        public UIGrid uiGrid;

        private void Awake() {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }

        private void Start() {
        }
    }
}
