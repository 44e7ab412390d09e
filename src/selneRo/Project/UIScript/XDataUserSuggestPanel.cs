/*
 * Holds a suggestion and bug report panel: two inputs, page and tab objects, a reply red point,
 * commit and return buttons, suggestion and bug labels with matching toggles, and tab highlights.
 * Awake binds the panel to CodeUpdateManager by class name.
 */
using UnityEngine;
using System.Collections.Generic;

namespace selneRo.Project.UIScript
{
    public class XDataUserSuggestPanel : XDataNGUIBasePanel
    {
        /// <summary>
        /// SuggestNum and BugNum each size a label array and a toggle array, so lbSuggests and
        /// suggestCheckMarks both start with four slots, indices 0 to 3, and the bug arrays
        /// likewise.
        /// </summary>
        private const int SuggestNum = 4;
        private const int BugNum = 4;
        private const int SubPageNum = 2;
        private const int MaxInputByteCount = 200;

        public UIInput suggestInput;
        public UIInput bugInput;

        /// <summary>
        /// Four pages, suggest, bug, reply and setting, each have a matching tab object below.
        /// </summary>
        public GameObject objBg1;
        public GameObject objContacts;
        public GameObject objSuggestPage;
        public GameObject objBugPage;
        public GameObject objReplyPage;
        public GameObject objSettingPage;
        public GameObject objReplyRedPoint;
        public GameObject objTab_Suggest;
        public GameObject objTab_Bug;
        public GameObject objTab_Reply;
        public GameObject objTab_Setting;
        public GameObject objCommitButton;
        public GameObject objReturnButton;
        public UILabel[] lbSuggests = new UILabel[SuggestNum];
        public UILabel[] lbBugs = new UILabel[BugNum];
        public UIToggle[] suggestCheckMarks = new UIToggle[SuggestNum];
        public UIToggle[] bugCheckMarks = new UIToggle[BugNum];
        /// <summary>
        /// Starts empty; the entries come from values saved on the component.
        /// </summary>
        public List<XDataUIItemHighLight> tabHighLights = new List<XDataUIItemHighLight>();

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }

        private void Start()
        {
        }
    }
}
