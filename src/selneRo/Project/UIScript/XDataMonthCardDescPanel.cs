/*
 * Panel that holds a month card icon sprite and a description label, and hands its type name and
 * GameObject to CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataMonthCardDescPanel : XDataNGUIBasePanel
    {
        public UISprite sprMonthCardIcon;

        public UILabel lbMonthCardDesc;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
    }
}
