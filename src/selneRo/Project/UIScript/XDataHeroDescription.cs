/*
 * Holds the widget references for a hero description: the info, skill and description roots, the
 * hero picture and head, the passive skill icon and texts, two effect layouts, a level description
 * root and two skill icon lists. Awake hands the type name and GameObject to CodeUpdateManager.
 */
using GameResource;
using System.Collections.Generic;
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataHeroDescription : MonoBehaviour
    {
        public UsePageDes usePage;

        public GameObject objHeroInfoRoot;

        public GameObject objSkillInfoRoot;

        public GameObject objHeroDescRoot;

        public UITexture texHeroPicture;

        public UITexture texHeroHead;

        public UITexture texPassiveSkillIcon;

        public UILabel lbHeroName;

        public UILabel lbHeroDesc;

        public UILabel lbSkillName;

        public UILabel lbSkillDesc;

        /// <summary>
        /// Mode 1 layout: an effect name, two value labels, and two additions with their name
        /// labels.
        /// </summary>
        public GameObject objMode1_Root;

        public UILabel lbMode1_EffectName;

        public UILabel lbMode1_Value1;

        public UILabel lbMode1_Value2;

        public UILabel lbMode1_Add1;

        public UILabel lbMode1_Add2;

        public UILabel lbMode1_Add1Name;

        public UILabel lbMode1_Add2Name;

        /// <summary>
        /// Mode 2 layout has the same shape as mode 1, but with four value labels instead of two.
        /// </summary>
        public GameObject objMode2_Root;

        public UILabel lbMode2_EffectName;

        public UILabel lbMode2_Value1;

        public UILabel lbMode2_Value2;

        public UILabel lbMode2_Value3;

        public UILabel lbMode2_Value4;

        public UILabel lbMode2_Add1;

        public UILabel lbMode2_Add2;

        public UILabel lbMode2_Add1Name;

        public UILabel lbMode2_Add2Name;

        public GameObject objLevelDescRoot;

        /// <summary>
        /// Both lists start empty and are filled from serialized Inspector data; no code here keeps
        /// them the same length.
        /// </summary>
        public List<UITexture> texSkillIconList = new List<UITexture>();

        public List<GameObject> objSkillIconButtonList = new List<GameObject>();

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
    }
}
