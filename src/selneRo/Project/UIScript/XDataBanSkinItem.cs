/*
 * Subclass of XDataHeroSkinItem whose own Awake passes XDataBanSkinItem as the name to
 * CodeUpdateManager.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataBanSkinItem : XDataHeroSkinItem
    {
        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
    }
}
