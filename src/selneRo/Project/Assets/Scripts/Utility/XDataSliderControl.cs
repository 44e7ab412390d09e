/*
 * Holds lbl_text plus the _powSlider and _cdBar sprites. On Awake it binds to CodeUpdateManager by
 * the bare class name, which leaves out the namespace.
 */
using UnityEngine;

namespace selneRo.Project.Assets.Scripts.Utility
{
    public class XDataSliderControl : MonoBehaviour
    {
        public UILabel lbl_text;
        public UISprite _powSlider;
        public UISprite _cdBar;

        // Use this for initialization
        void Awake()
        {
            CodeUpdateManager.Instance.bind(this.GetType().Name, this.gameObject);
        }

        void Start()
        {
        }
    }
}
