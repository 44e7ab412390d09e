/*
 * Holds the widgets for friend and enemy ban tips, select tips, the ban and select button texts, a
 * confirm button and a top time object, plus two limit-time pairs, each a label and a circle
 * sprite. Awake hands its type name and GameObject to CodeUpdateManager.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataBanTipsDisplay : MonoBehaviour
    {
        public GameObject objFriendBanTips;

        public GameObject objEnemyBanTips;

        public UILabel lbFriendBanTips;

        public UILabel lbEnemyBanTips;

        public GameObject objBanButtonText;

        public GameObject objSelectTips;

        public UILabel lbSelectTips;

        public GameObject objSelectButtonText;

        /// <summary>
        /// This label and sprite form one time pair; lbButtonLimitTime and sprButtonCircleTime form
        /// the button's own pair.
        /// </summary>
        public UILabel lbLimitTime;

        public UISprite sprCircleTime;

        public UILabel lbButtonLimitTime;

        public UISprite sprButtonCircleTime;

        public GameObject objConfirmBtn;

        public GameObject objTopTime;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }

        private void Start()
        {
        }
    }
}
