/*
 * Player entry that holds a name label, head icon and head-frame textures, an effect root, an
 * operator highlight, blue and red frames, and in-ban and in-select objects, and hands its type
 * name to CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataBanPlayerItem : MonoBehaviour
    {
        public UILabel lbPlayerName;

        public UITexture texHeadIcon;

        public UITexture texHeadFrame;

        public GameObject objEffectRoot;

        public GameObject objOperatorHighlight;

        public GameObject objBlueFrame;

        public GameObject objRedFrame;

        public GameObject objInBan;

        public GameObject objInSelect;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }

        private void Start()
        {
        }
    }
}
