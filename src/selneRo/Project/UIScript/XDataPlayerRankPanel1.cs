/*
 * Names the rank panel's animation clips as strings with built-in defaults and holds an array of
 * XDataPlayerRankItem entries. Awake registers the panel with CodeUpdateManager by class name.
 */
using UnityEngine;
using System; using System.IO; using System.Text; using System.Collections.Generic;
namespace selneRo.Project.UIScript
{
    public class XDataPlayerRankPanel1 : XDataNGUIBasePanel
    {
        /// <summary>
        /// These initializers are only defaults; values saved on the component in a scene or prefab
        /// replace them.
        /// </summary>
        public string StartAnim = "RankAnimation";
        public string SwitchAnim = "RankAnimation2";
        public string PromotionAnim = "RankBreachAnimation";
        public string UpgradeAnim = "RankMedalAnimation";
        public string Upgrade2Anim = "RankMedalAnimation2";
        public string PromotionKingsAnim = "RankBreachAnimation2";
        public string KingsAnim = "RankAnimation3";
        /// <summary>
        /// The element type is XDataPlayerRankItem, not the XDataPlayerRankItem1 component.
        /// </summary>
        public XDataPlayerRankItem[] Items;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }

        private void Start()
        {
        }
    }
}
