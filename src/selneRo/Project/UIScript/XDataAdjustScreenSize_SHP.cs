/*
 * Holds a left background sprite and the hero texture and partner info transforms, and hands its
 * type name to CodeUpdateManager on Awake; Start does no work.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataAdjustScreenSize_SHP : MonoBehaviour
    {
        public UISprite sprLeftBg;

        public Transform heroTextureTrans;

        public Transform partnerInfoTrans;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }

        private void Start()
        {
        }
    }
}
