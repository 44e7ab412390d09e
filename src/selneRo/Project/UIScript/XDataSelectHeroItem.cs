/*
 * Hero entry that holds an icon, a tag root and a selected background, with disableAfterSelected
 * defaulting to true; Awake hands its type name to CodeUpdateManager and Start is empty.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataSelectHeroItem : MonoBehaviour
    {
        public UITexture heroIcon;

        public GameObject tagRoot;

        public GameObject selectedBg;

        public bool disableAfterSelected = true;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }

        private void Start()
        {
        }
    }
}
