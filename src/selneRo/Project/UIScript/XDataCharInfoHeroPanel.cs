/*
 * Panel holding an XDataHeroListPanel reference; Awake passes its runtime class name and
 * GameObject to CodeUpdateManager's bind.
 */
using Instance;
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataCharInfoHeroPanel : XDataNGUIBasePanel
    {
        public XDataHeroListPanel heroListPanel;       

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
