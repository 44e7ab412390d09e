/*
 * Holds a scale root transform and hands its type name and GameObject to CodeUpdateManager on
 * Awake; Start does no work.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataAdjustScreenSize_SHI : MonoBehaviour
    {
        public Transform scaleRoot;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }

        private void Start()
        {
        }
    }
}
