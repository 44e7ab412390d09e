using UnityEngine;

namespace selneRo.Project.UIScript
{
    /// <summary>
    /// Holds a remaining-time label, a click receiver and a hide root for one month card service,
    /// and hands its type name to CodeUpdateManager on Awake.
    /// </summary>
    public class XDataMonthCardServiceDisplay : MonoBehaviour
    {
        public UILabel lbRemainTime;

        public GameObject objClickReceiver;

        public GameObject objHideRoot;

        /// <summary>
        /// Defaults to Power unless a different serialized value is saved in the Inspector.
        /// </summary>
        public XMonthCardServiceType serviceType = XMonthCardServiceType.Power;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
    }
}
