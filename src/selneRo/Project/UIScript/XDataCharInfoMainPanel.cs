/*
 * Panel holding a list of XDataCommonHighLight menu items; Awake passes its runtime class name and
 * GameObject to CodeUpdateManager's bind.
 */
using Instance;
using UnityEngine;
using System.Collections.Generic;

namespace selneRo.Project.UIScript
{
    public class XDataCharInfoMainPanel : XDataNGUIBasePanel
    {
        public List<XDataCommonHighLight> MenuItemsList;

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
