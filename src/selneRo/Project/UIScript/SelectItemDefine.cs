/*
 * Defines the ItemType enum with Default, BattleShopItem and BattleShop_ItemTag, which are
 * implicitly numbered 0, 1 and 2.
 */
using UnityEngine;

namespace selneRo.Project.UIScript
{
    public class SelectItemDefine
    {
        public enum ItemType
        {
            Default,
            BattleShopItem,
            BattleShop_ItemTag,
        }

    }
}
