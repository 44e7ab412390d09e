/*
 * Panel that holds a hide root, a return button, an inscription page chooser named GemPag and a
 * playSoundTime that defaults to 1, and hands its type name to CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataSelectHeroPanel : XDataNGUIBasePanel
    {
        public GameObject objHideRoot;

        public GameObject objReturnBtn;

        public XDataChooseInscriptionPage GemPag;

        public float playSoundTime = 1f;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
    }
}
