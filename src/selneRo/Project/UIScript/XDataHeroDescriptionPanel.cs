/*
 * Holds references for a hero description panel: name and description labels, per-skill icon, name
 * and description arrays, a scroll view, a table and a clip panel, plus two parallel sets of
 * anchors, backgrounds, drag areas and clip anchors. Awake binds the panel to CodeUpdateManager by
 * class name.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataHeroDescriptionPanel : XDataNGUIBasePanel
    {
        /// <summary>
        /// Sets only the initial length of the three skill arrays; an array saved on the component
        /// keeps its own length.
        /// </summary>
        private const int SkillNum = 4;

        public UIScrollView scrollView;

        public UILabel lbHeroName;
        public UILabel lbHeroKeyDesc;
        public UILabel lbHeroDesc;
        public UITexture[] texSkillIcons = new UITexture[SkillNum];
        public UILabel[] lbSkillNames = new UILabel[SkillNum];
        public UILabel[] lbSkillDesc = new UILabel[SkillNum];
        public UITable descTable;
        public UIPanel panelComponent;

        /// <summary>
        /// The 1 and 2 suffixes split the anchor, background, drag-area and clip-anchor fields into
        /// two matching sets.
        /// </summary>
        public Transform anchorPosition1;
        public Transform anchorPosition2;

        public GameObject objBg1;
        public GameObject objBg2;

        public GameObject objDragArea1;
        public GameObject objDragArea2;

        public Transform clipAnchorArea1;
        public Transform clipAnchorArea2;

        private void Awake()
        {
            // GetType().Name is resolved at runtime, so a subclass registers under its own name.
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }

        private void Start()
        {
        }
    }
}
