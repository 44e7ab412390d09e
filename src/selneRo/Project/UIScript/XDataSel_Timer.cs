/*
 * Holds a time label and a filled sprite for a timer, and hands its type name and GameObject to
 * CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataSel_Timer : MonoBehaviour
    {
        public UILabel lbTime;

        public UISprite filledSprite;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
    }
}
