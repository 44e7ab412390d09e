/*
 * References the item root, background sprite, clip panel and scroll view of a question record
 * page, and registers with CodeUpdateManager on Awake.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataQuestionRecordPage : MonoBehaviour
    {
        public Transform itemRoot;
        public UISprite rightBg;
        public UIPanel clipPanel;
        public UIScrollView scrollView;

        /// <summary>
        /// Defaults to 35 unless a saved value replaces it.
        /// </summary>
        public int leftEdgeSpace = 35;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }

        private void Start()
        {
        }
    }
}
