/*
 * Hero entry that holds an icon texture, a selection highlight object and a banned icon object,
 * and hands its type name and GameObject to CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataBanSelHeroItem : MonoBehaviour
    {
        public UITexture texHeroIcon;

        public GameObject objSelectHighlight;

        public GameObject objBannedIcon;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }

        private void Start()
        {
        }
    }
}
