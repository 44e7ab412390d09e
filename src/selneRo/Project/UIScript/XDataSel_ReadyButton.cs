/*
 * Holds the ready text label and the ready button, wait text and ready effect objects, and hands
 * its type name and GameObject to CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataSel_ReadyButton : MonoBehaviour
    {
        public UILabel lbReadyText;

        public GameObject objReadyButton;

        public GameObject objWaitText;

        public GameObject objReady_Effect;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
    }
}
