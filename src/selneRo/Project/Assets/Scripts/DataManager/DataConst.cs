/*
 * Declares enums for distribution channels, update kinds, activity states, chest currencies and
 * out-of-battle bag types, each with explicit numeric values.
 */
using UnityEngine;
using cybeZo;
using cybeZo.Encrypt;

namespace selneRo.Project.Assets.Scripts.DataManager
{
	public enum CHANNEL_TYPE 
	{
		/// <summary>
		/// Non-Android entries run 1000 to 1010 and Android entries start at 1101, with the last
		/// jumping to 1120.
		/// </summary>
		CHANNEL_TYPE_NONE = 1000,
		CHANNEL_TYPE_LY = 1001,
		CHANNEL_TYPE_TBT = 1002,
		CHANNEL_TYPE_KY = 1003,
		CHANNEL_TYPE_ITOOLS = 1004,
		CHANNEL_TYPE_PP = 1005,
		CHANNEL_TYPE_I4 = 1006,
		CHANNEL_TYPE_91 = 1007,
		CHANNEL_TYPE_HM = 1008,
		CHANNEL_TYPE_GAEA = 1009,
		CHANNEL_TYPE_GAEA_YY = 1010,
		CHANNEL_TYPE_ANDROID_UC = 1101,
		CHANNEL_TYPE_ANDROID_QH360 = 1102,
		CHANNEL_TYPE_ANDROID_BD = 1103,
		CHANNEL_TYPE_ANDROID_XM = 1104,
		CHANNEL_TYPE_ANDROID_WDJ = 1105,
		CHANNEL_TYPE_ANDROID_LY = 1106,
		CHANNEL_TYPE_ANDROID_4399 = 1107,
		CHANNEL_TYPE_ANDROID_YYB = 1120,
	}
	
	/// <summary>
	/// 更新类型枚举
	/// </summary>
	public enum UPDATE_TYPE
	{
		/// <summary>
		/// Numbering starts at 1, so default(UPDATE_TYPE), which is 0, names no member.
		/// </summary>
		UPDATE_TYPE_NONE = 1,
		UPDATE_TYPE_HAS = 2,
		UPDATE_TYPE_FORCE = 3,
	}
	
	/// <summary>
	/// 活动状态
	/// </summary>
	public enum ACTIVITY_STATUS_ENUM
	{
		/// <summary>
		/// Closed is -1, making the default value 0 mean not yet started.
		/// </summary>
		ACT_STATE_CLOSED = -1,  // 已关闭
		ACT_STATE_UNSTART = 0,	// 未开始
		ACT_STATE_ING = 1,		// 进行中
		ACT_STATE_END = 2,		// 已结束
	}

    /// <summary>
    /// 宝箱货币类型
    /// </summary>
    public enum BUY_ITEM_MONEYTYPE
    {
        Credit = 0,                 // 密令
        Gold = 1,                   // 银币
        BattleMoney = 2,            // 战魂
    }

    /// <summary>
    /// 战斗外背包类型
    /// </summary>
    public enum BAG_TYPE_OUTOF_BATTLE
    {
        HERO_BAG = 0,               // 英雄背包
        /// <summary>
        /// Values 1 and 2 are unnamed.
        /// </summary>
        CHAR_BAG = 3,               // 角色动效背包
    }
}
