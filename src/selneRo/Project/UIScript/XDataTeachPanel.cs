/*
 * Holds the references for a teaching panel: highlight tags, step button objects, animation name
 * strings, labels, a collider mask, a dark mask sprite, left and right buttons, and five step
 * times. Awake registers the panel with CodeUpdateManager under its class name.
 */
using UnityEngine;
using System.Collections.Generic;

using selneRo.Project.UIScript;

namespace selneRo.Project.UIScript
{

    public class XDataTeachPanel : XDataNGUIBasePanel
    {
        /// <summary>
        /// Sets only the initial length of leftLabels; a saved array keeps its own length.
        /// </summary>
        private const int LeftLabelNum = 5;
        /// <summary>
        /// Starts empty; the entries come from values saved on the component.
        /// </summary>
        public List<XDataCommonTag_UI> highLights = new List<XDataCommonTag_UI>();
        /// <summary>
        /// The GameObject fields from SuoDing to Next are one group and the animation name strings
        /// after them another; nothing in this class links the two.
        /// </summary>
        public GameObject SuoDing;
        public GameObject QieHuna;
        public GameObject PuGong;
        public GameObject UseSkill;
        public GameObject CancelSkill;
        public GameObject Again;
        public GameObject Next;
        public string EnterAnim;
        public string SouDingAnim;
        public string QieHuanAnim;
        public string PuGongAnim;
        public string UseSkillAnim;
        public string CancelSillAnim;
        public GameObject objReturnButton;

        public Animation LabelAnim;
        public UILabel lbBeginTips;
        public UILabel DesLabel;
        public UILabel[] leftLabels = new UILabel[LeftLabelNum];

        public GameObject objColliderMask;
        public UILabel lbNextStepText;

        /// <summary>
        /// Five step times, each 5.0 by default, with no unit stated in this class.
        /// </summary>
        public float showNextStepButtonTime_1 = 5.0f;
        public float showNextStepButtonTime_2 = 5.0f;
        public float showNextStepButtonTime_3 = 5.0f;
        public float showNextStepButtonTime_4 = 5.0f;
        public float showNextStepButtonTime_5 = 5.0f;

        /// <summary>
        /// The dark mask is a UISprite, while the collider mask is a plain GameObject.
        /// </summary>
        public UISprite sprDarkMask;

        public GameObject objLeftButton;
        public GameObject objRightButton;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }

        private void Start()
        {
        }
    }
}
