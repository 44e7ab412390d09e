/*
 * Extends XDataSubPagePanel with references to a popup menu, four XDataStoreSubPage pages, a
 * treasure panel, tab objects and page animations. Awake binds it to CodeUpdateManager by class
 * name.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataStorePanel : XDataSubPagePanel
    {
        /// <summary>
        /// Five, one for each page field: hero, rune, decoration, treasure and month card. It sets
        /// only the initial length of objTabs.
        /// </summary>
        private const int mSubPageCount = 5;

        public XDataStorePopupMenuPanel popupList;

        public XDataStoreSubPage storeHeroPage;
        public XDataStoreSubPage storeRunePage;
        public XDataStoreSubPage storeDecorationPage;
        public XDataTreasurePanel treasurePanel;
        public XDataStoreSubPage storeMonthCardPage;

        public GameObject[] objTabs = new GameObject[mSubPageCount];

        /// <summary>
        /// Four animations cover the hero, rune, decoration and treasure pages.
        /// </summary>
        public Animation heroPageAnim;
        public Animation runePageAnim;
        public Animation decorationPageAnim;
        public Animation treasurePageAnim;

        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(GetType().Name, gameObject);
        }
    }
}
