/*
 * Subclass of XDataHeroWeaponItem whose own Awake passes XDataBanWeaponItem as the name to
 * CodeUpdateManager.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataBanWeaponItem : XDataHeroWeaponItem
    {
        private void Awake()
        {
            SingletonMonoBehavior<CodeUpdateManager>.Instance.bind(this.GetType().Name, this.gameObject);
        }
    }
}
