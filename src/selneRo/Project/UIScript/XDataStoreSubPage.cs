/*
 * Describes one store page: its page type, enter and exit animation names, animation, root object
 * and item root. Awake registers it with CodeUpdateManager.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataStoreSubPage : MonoBehaviour
    {
        public StoreUIDefine.PageType pageType;
        /// <summary>
        /// Default clip names; values saved on the component replace them.
        /// </summary>
        public string strEnterAnimName = "StorePageAnimation";
        public string strExitAnimName = "StorePageBackAnimation";

        public Animation pageAnim;
        public GameObject objPageRoot;
        public Transform itemRoot;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }
    }
}
