/*
 * Abstract panel base with a page-highlight list that starts empty, so only concrete subclasses
 * can be attached. Awake passes the runtime class name, which is the subclass's name, and the
 * GameObject to CodeUpdateManager's bind.
 */
using UnityEngine;
using System.Collections.Generic;
using Instance;

namespace selneRo.Project.UIScript
{
    public abstract class XDataSubPagePanel : XDataNGUIBasePanel
    {
        public List<XDataUIItemHighLight> pageHighLights = new List<XDataUIItemHighLight>();

        void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
    }
}
