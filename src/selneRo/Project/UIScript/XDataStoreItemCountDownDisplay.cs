/*
 * References two labels, one for remaining limit time and one for remaining discount time, and
 * binds its class name to CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataStoreItemCountDownDisplay : MonoBehaviour
    {
        public UILabel lbRemainLimitTime;
        public UILabel lbRemainDiscountTime;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }

        private void Start()
        {
        }
    }
}
