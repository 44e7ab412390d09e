/*
 * Links a settings panel to its XDataSettingEffectController and three option GameObjects, and
 * binds the panel's class name and game object to CodeUpdateManager on Awake.
 */
using UnityEngine;


using selneRo.Project.UIScript;
using galvaTra.StoreConfig;
using evvaRa;
using evvaRa.UI;
using evvaRa.DataDefine.UI;


namespace selneRo.Project.UIScript
{
    public class XDataSettingPanel : XDataNGUIBasePanel
    {
        /// <summary>
        /// Points at the XDataSettingEffectController component, which holds the three effect-level
        /// objects.
        /// </summary>
        public XDataSettingEffectController effectSetting;
        public GameObject autoLearnSkill;
        public GameObject autoBuyEquip;
        public GameObject skillCancelEx;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }

        private void Start()
        {
        }
    }
}
