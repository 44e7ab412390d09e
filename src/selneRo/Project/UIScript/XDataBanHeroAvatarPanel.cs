/*
 * Component type that inherits everything from XDataSelectHeroAvatarPanel and adds no members.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class XDataBanHeroAvatarPanel : XDataSelectHeroAvatarPanel
    {
    }
}
