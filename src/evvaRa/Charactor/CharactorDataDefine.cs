/*
 * Defines the numeric codes for characters: role, class and AI kinds, attack, action, mode and
 * cost selectors, and EACTORDATA, a large id enum for hero attributes and character states. The
 * EACTORDATA ids sit in fixed numeric blocks. Two public static arrays list subsets of those ids.
 * Each array is built once, when the class's static fields are initialized, by its own _Init
 * method. Nothing here keeps per-instance state, so callers reach everything through the nested
 * types and the two static fields.
 */
namespace evvaRa.Charactor{

    /// <summary>
    /// Holds only nested enums and two static arrays. An instance carries no data.
    /// </summary>
    public class CharactorDataDefine
    {
        /// <summary>
        /// Empty constructor. Creating an instance sets nothing up, and the static arrays are
        /// filled whether or not one is ever created.
        /// </summary>
        public CharactorDataDefine()
        {
        }
			//角色的类型
			public enum EACTORROLETYPE
			{
				/// <summary>
				/// Values count up from 0 with no explicit numbers, so EROLE_HERO is 0 and
				/// EROLE_EYE is 12. Inserting a member shifts every later value, including
				/// EROLE_NULL and EROLE_MAX.
				/// </summary>
				EROLE_HERO,
				EROLE_SOLIDER,
				EROLE_BOSS,
				EROLE_TOWER,
				EROLE_CAMP,
				EROLE_BASE,
				EROLE_CHEST,
				EROLE_BEAST,
				EROLE_LEVEL,
				EROLE_HOME,
				EROLE_GOD,
				EROLE_DRAGON,
                EROLE_EYE,
				/// <summary>
				/// EROLE_NULL is 13, which equals the number of members declared before it, and
				/// EROLE_MAX is 14. Both sit after all the role kinds, so a loop that stops below
				/// either one visits only real roles.
				/// </summary>
				EROLE_NULL,
				EROLE_MAX,
			};
        public enum KeyType
        {
            /// <summary>
            /// Key_None is 0, so a default-valued KeyType reads as none. The five class kinds are 1
            /// to 5.
            /// </summary>
            Key_None,
            Key_Warrior,
            Key_Master,
            Key_Shooter,
            Key_Assassin,
            Key_Tank
        }

        public enum SecondKeyType
        {
            /// <summary>
            /// There is no none member here, so default(SecondKeyType) or an unset field reads as
            /// SecondKey_Earlier (0).
            /// </summary>
            SecondKey_Earlier,
            SecondKey_Later,
            SecondKey_Middle,
            SecondKey_EarlierMiddle,
            SecondKey_LaterMiddle
        }
        //角色的ai类型
        public enum EACTORAITYPE
        {
            //无
            EAI_NONE,
            //玩家
            EAI_PLAYER,
            //机器人
            EAI_AI,
            /// <summary>
            /// EAI_MAX is 3, one past the last real kind, so it can serve as a count or an
            /// exclusive bound.
            /// </summary>
            EAI_MAX,
        }

        public enum EATKDMGTYPE
        {
            //默认类型
            NORMAL = 0 ,
            //武器类型
            WEAPON,
            //魔法类型
            CHANGE_WEAPON ,
        }
			
		/// <summary>
		/// Ids are grouped into blocks with explicit starting values, and each unnumbered member is
		/// one more than the member before it. For example, HERO_CURR_HP is 2101, so
		/// HERO_BASIC_HP_LIMIT_RAT, six members later, is 2107. Hero attributes lie between
		/// HERO_BEGIN (2001) and HERO_END (3000), and states lie between STATE_BEGIN (3001) and
		/// STATE_END (3029). Numbers between blocks, such as 2002, 2003 or 2109, have no name.
		/// Moving an explicit start value renumbers its whole block.
		/// </summary>
		public enum EACTORDATA
		{
			//角色的数据

			//角色属性起始id  
			HERO_BEGIN	=		2001	,
			//角色的初始,等级系统
			//角色当前等级
			HERO_CURR_LEVEL	=		2004	,
			//角色当前经验
			HERO_CURR_EXP	,
			//角色经验获取百分比
			HERO_CURR_EXP_GET_ADD	,
			//角色经验获取加成
			HERO_CURR_EXP_GET_RAT	,


			//角色的血量属性
			//角色当前血量
			HERO_CURR_HP	=		2101	,
            //角色当前血量百分比
			HERO_CURR_HP_RAT	,
            //角色基础血量恢复数值
			HERO_BASIC_HP_REGEN_ADD	,
			//角色基础血量恢复百分比
			HERO_BASIC_HP_REGEN_RAT	,
			//角色当前血量上限
			HERO_CURR_HP_LIMIT	,
			//角色基础血量上限数值
			HERO_BASIC_HP_LIMIT_ADD	,
			//角色基础血量上限百分比
			HERO_BASIC_HP_LIMIT_RAT	,


            //角色的魔量属性
			//角色当前魔量
			HERO_CURR_MP=2201,
			//角色当前魔量百分比
			HERO_CURR_MP_RAT	,
			//角色基础魔量恢复数值
			HERO_BASIC_MP_REGEN_ADD	,
			//角色基础魔量恢复百分比
			HERO_BASIC_MP_REGEN_RAT	,
			//角色当前魔量上限
			HERO_CURR_MP_LIMIT	,
			//角色基础魔量上限数值
			HERO_BASIC_MP_LIMIT_ADD	,
			//角色基础魔量上限百分比
			HERO_BASIC_MP_LIMIT_RAT	,
            //技能槽加成
            HERO_POWER_MP_SLOT,


            //角色的经验（怒气）属性
			//角色当前经验（怒气）
			HERO_CURR_XP =2301,
			//角色当前经验（怒气）百分比
			HERO_CURR_XP_RAT	,
			//角色当前经验（怒气）上限
			HERO_CURR_XP_LIMIT	,
			//角色最终经验（怒气上限）数值
			HERO_BASIC_XP_LIMIT_ADD	,
			//角色最终经验（怒气上限）百分比
			HERO_BASIC_XP_LIMIT_RAT	,
			//角色经验（怒气上限）随时间增长的数值
			HERO_XP_TIME_GROW_ADD	,
			//角色经验（怒气上限）随时间增长的百分比
			HERO_XP_TIME_GROW_RAT	,
			//角色经验（怒气上限）随攻击增长的数值
			HERO_XP_ATK_GROW_ADD	,
			//角色经验（怒气上限）随攻击增长的百分比
			HERO_XP_ATK_GROW_RAT	,
			//角色经验（怒气上限）随受击增长的数值
			HERO_XP_HIT_GROW_ADD	,
			//角色经验（怒气上限）随受击增长的百分比
			HERO_XP_HIT_GROW_RAT	,


            //角色的物理攻击属性
			//角色当前物理攻击
			HERO_CURR_AD=2401,
			//角色当前物理攻击力加成
			HERO_CURR_AD_ADD	,
			//角色基础物理攻击力百分比
			HERO_BASIC_AD_RAT	,
			//角色当前物理攻击力百分比
			HERO_CURR_AD_RAT,


            //魔法强度
			HERO_CURR_AP = 2411,
			//魔法强度加成
			HERO_CURR_AP_ADD	,
			//魔法强度百分比
			HERO_BASIC_AP_RAT	,
			//魔法强度百分比
			HERO_CURR_AP_RAT	,


            //护甲
			HERO_CURR_ARMOR = 2421,
			//护甲加成
			HERO_BASIC_ARMOR_ADD	,
			//最终护甲加成百分比
			HERO_BASIC_ARMOR_RAT	,
			//护甲百分比加成
			HERO_CURR_ARMOR_RAT	,


            //法强
			HERO_CURR_SPELL_BLOCK = 2431,
			//法强加成
			HERO_BASIC_SB_ADD	,
			//基础法强加成百分比
			HERO_BASIC_SB_RAT	,
			//法强加成百分比
			HERO_CURR_SB_RAT	,


			//攻击速度
			HERO_CURR_ATK_SPEED  = 2441,
			//基础攻速加成
			HERO_BASIC_AS_ADD	,
			//基础攻速加成百分比
			HERO_BASIC_AS_RAT	,
			//攻速加成百分比
			HERO_CURR_AS_RAT	,
			//基础攻击速度
			HERO_BASIC_ATK_SPEED	,


			//移动速度
			HERO_CURR_MOVE_SPEED = 2451,
			//基础移速加成
			HERO_BASIC_MS_ADD	,
			//基础移速加成百分比
			HERO_BASIC_MS_RAT	,
			//移速加成百分比
			HERO_CURR_MS_RAT	,


			//吸血属性
			HERO_CURR_HEALTH_STEALTH = 2461,
			//基础吸血属性加成
			HERO_BASIC_HS_ADD	,
			//基础吸血属性加成百分比
			HERO_BASIC_HS_RAT	,
			//基础吸血属性加成百分比
			HERO_CURR_HS_RAT	,


			//法术间歇
			HERO_CURR_SPELL_VAMP = 2471,
			//基础法，物术间歇加成
			HERO_BASIC_SV_ADD	,
			//基础法，物术间歇加成百分比
			HERO_BASIC_SV_RAT	,
			//法，物术间歇加成百分比
			HERO_CURR_SV_RAT	,


            //冷却缩减
			HERO_CURR_CD = 2481,
			//冷却缩减加成
			HERO_BASIC_CD_ADD	,
			//冷却缩减加成百分比
			HERO_BASIC_CD_RAT	,
			//冷却缩减加成百分比
			HERO_CURR_CD_RAT	,


            //韧性
			HERO_CURR_TOUGHNESS = 2491,
			//韧性加成
			HERO_BASIC_TOUGH_ADD	,
			//韧性加成百分比
			HERO_BASIC_TOUGH_RAT	,
			//韧性加成百分比
			HERO_CURR_TOUGH_RAT	,

			//暴击概率
			HERO_CURR_CRI_PRO = 2501,
			//暴击概率加成
			HERO_BASIC_CRI_PRO_ADD	,
			//暴击概率百分比
			HERO_BASIC_CRI_PRO_RAT	,
			//暴击概率百分比
			HERO_CURR_CRI_PRO_RAT	,


			//暴击伤害
			HERO_CURR_CRI_DMG = 2511,
			//暴击伤害加成
			HERO_BASIC_CRI_DMG_ADD	,
			//暴击伤害加成百分比
			HERO_BASIC_CRI_DMG_RAT	,
			//暴击伤害加成百分比
			HERO_CURR_CRI_DMG_RAT	,


			//物理穿透
			HERO_CURR_ARMOR_PEN = 2521,
 
			/// <summary>
			/// HERO_CURR_ARMOR_PEN is 2521, so this member is 2522, and the next two are 2523 and
			/// 2524.
			/// </summary>
			HERO_BASIC_ARMOR_PEN_ADD	,

			HERO_BASIC_ARMOR_PEN_RAT	,

			HERO_CURR_ARMOR_PEN_RAT	,


			//法术穿透
			HERO_CURR_MAGIC_PEN = 2531,

			HERO_BASIC_MAGIC_PEN_ADD	,

			HERO_BASIC_MAGIC_PEN_RAT	,

			HERO_CURR_MAGIC_PEN_RAT,	


			//通货
			HERO_CURR_BATTLE_MONEY = 2541,

			HERO_BASIC_BATTLE_MONEY_ADD	,

			HERO_BASIC_BATTLE_MONEY_RAT,

			HERO_CURR_BATTLE_MONEY_RAT	,


			//死亡时间
			HERO_CURR_DEATH_TIME	= 2551,

			HERO_BASIC_DEATH_TIME_ADD	,

			HERO_BASIC_DEATH_TIME_RAT	,

			HERO_CURR_DEATH_TIME_RAT	,


			//技能熟练度
			HERO_SKILL_LEVEL_ADD	= 2561,

            //当前设置值总伤害输出
			HERO_TOTLE_DAMAGE_ADD	= 2571,

            //场上总伤害输出
			HERO_TOTLE_DAMAGE_RAT	,

            //命中率
			HERO_HIT_RATE	=  2581,

            //暴击忽视敌人暴击相关
			HERO_CRI_BLOCK	= 2591,


            // 角色击杀记录
			HERO_KILLROLE_BEGIN =  2600,

			/// <summary>
			/// HERO_KILLHERO_NUM has the same value as HERO_KILLROLE_BEGIN (2600), so the two
			/// compare equal. The counters that follow are 2601 upward. The first eleven counters,
			/// hero through god, match EACTORROLETYPE by offset from 2600, so EROLE_GOD (10) lines
			/// up with HERO_KILLGOD_NUM (2610).
			/// </summary>
			HERO_KILLHERO_NUM = 2600,

			HERO_KILLSOLIDER_NUM,

			HERO_KILLBOSS_NUM,

			HERO_KILLTOWER_NUM,

			HERO_KILLCAMP_NUM,

			HERO_KILLBASE_NUM,

			HERO_KILLCHEST_NUM,

			HERO_KILLLBEAST_NUM,

			HERO_KILLLEVEL_NUM,

			HERO_KILLHOME_NUM,

			HERO_KILLGOD_NUM,

			HERO_KILLEYE_NUM,

			/// <summary>
			/// Counting on from 2600, HERO_KILLDRAGON_NUM is 2612. Values 2613 to 2619 have no name
			/// before HERO_KILLROLE_END.
			/// </summary>
			HERO_KILLDRAGON_NUM	,
			/// <summary>
			/// HERO_KILLROLE_END is set to 2620 directly, so adding a counter above does not move
			/// it. It can stay an exclusive bound while counters remain below 2620.
			/// </summary>
			HERO_KILLROLE_END	= 2620,


			//相关暴击
			HERO_CURR_CRI_AP	=  2621,

			HERO_CURR_CRI_APDMG	= 2631,


			//专属天赋攻击距离
			HERO_ATTACK_DISTANCE	= 2701,


			//技能的攻击距离
			HERO_SKILL_DISTANCE_BEGIN	= 2711,


			/// <summary>
			/// The skill range runs from 2711 to 2714. Values 2712 and 2713 have no name of their
			/// own.
			/// </summary>
			HERO_SKILL_DISTANCE_END	= 2714,


			/// <summary>
			/// HERO_HEAL_ADD is 2714, the same value as HERO_SKILL_DISTANCE_END. Casting 2714 gives
			/// a value that equals both members, and the next two members become 2715 and 2716.
			/// </summary>
			HERO_HEAL_ADD	= 2714	,

			HERO_HEAL_ADD_RATE	,

			HERO_HEALTOTAL_RATE,


			/// <summary>
			/// Only the ends of this range have names. The ten values from 2990 to 2999 fall inside
			/// it.
			/// </summary>
			HERO_APPEND_VALUE	= 2990,

			HERO_APPEND_VALUE_END	= 2999,

			/// <summary>
			/// HERO_END is 3000 and STATE_BEGIN is 3001, so an id can be sorted into a block by
			/// comparing it with these bounds alone.
			/// </summary>
			HERO_END	= 3000,
			//角色状态数据
			STATE_BEGIN	= 3001,

			/// <summary>
			/// STATE_MOVE shares the value 3001 with STATE_BEGIN. The 28 state members then run one
			/// by one up to 3028.
			/// </summary>
			STATE_MOVE	= 3001,

			STATE_RAMDON_MOVE	= 3002,

			STATE_HIT_BACK	= 3003,

			STATE_HIT_DOWN	= 3004,

			STATE_HIT_FLOAT	= 3005,

			STATE_CHANGE_HERO	= 3006,

			STATE_NORMAL_ATTACK	= 3007,

			STATE_SKILL	= 3008,

			STATE_SHOP	= 3009,

			STATE_USE_ITEM	= 3010,

			STATE_ATTACKED	= 3011,

			STATE_HEALED	= 3012,

			STATE_ACTIVATED	= 3013,

			STATE_EXP	= 3014,

			STATE_BATTLE_MONEY	= 3015,

			STATE_EYE	= 3016,

			STATE_INCOMBAT	= 3017,

			STATE_PATH_REVERSE	= 3018,

			STATE_NGOD	= 3019,

			STATE_HERO_REVERSE	= 3020,

			STATE_DODGE	= 3021,

			STATE_ROTATE	= 3022,

			STATE_CRI_DAMAGE	= 3023,

            //是否可以改变锁定目标
			STATE_CAN_CHANGE_TARGET	= 3024,

            //是否可以成为别人的锁定目标
			STATE_CAN_BE_TARGETED	= 3025,

			STATE_CAN_PLAY_ANIM	= 3026,

            //是否可以改变状态
			STATE_CAN_CHANGSTATE	= 3027,

            //是否可以控制摇杆
			STATE_CAN_JOYSTICK	= 3028,

			/// <summary>
			/// STATE_END is one past STATE_CAN_JOYSTICK (3028). Subtracting STATE_BEGIN from it
			/// gives the state count, 28.
			/// </summary>
			STATE_END	= 3029,


			};
			
			//角色被动触发类型类型
			public enum CharactorExtraDataType
			{
				//普通攻击
				ExtraAttakcSkill,
				//是否存活
				ExtraSkill_Begin,

				/// <summary>
				/// ExtraAttakcSkill is 0 and ExtraSkill_Begin is 1. ExtraSkill_End is set to 25, so
				/// ints 2 to 24 have no named member, and ExtraDataMax follows at 26, which fits a
				/// size for slots 0 to 25.
				/// </summary>
				ExtraSkill_End = 25,

				ExtraDataMax,
			};

			public enum EACTORACTIONTYPE
			{
				EROLEACTION_ACQTYPE,

				EROLEACTION_QUARDTYPE,

				EROLEACTION_ROUNDTYPE,

				/// <summary>
				/// EROLEACTION_MAXTYPE is 3, the count of the kinds before it.
				/// </summary>
				EROLEACTION_MAXTYPE,

			};
			public enum EACTORROLEMODE
			{
				NORMAL_MODE,		//正常模式下
				SKILLCHANGE_MODE,	//技能改变模式下
				ATTACKCHANGE_MODE,  //攻击改变模式下
			};
        
        public enum EACTORCONSUMTYPE
        {
            /// <summary>
            /// ECONSUM_NONE is 0, so a default-valued EACTORCONSUMTYPE means no cost.
            /// </summary>
            ECONSUM_NONE,
            ECONSUM_MAGIC,
            ECONSUM_XP,
        };

        /// <summary>
        /// Static field initializers run in text order, and each field gets its own new array.
        /// Neither builder reads the other field, so the order does not matter. The fields are
        /// public, static and assignable, so a reassignment or element write anywhere is seen by
        /// every reader.
        /// </summary>
        public static EACTORDATA[] EACTORDATA_ARRAY = _Init_EACTORDATA();
        public static EACTORDATA[] EACTORDATA_ARRAY_PVP_SOLDIER = _Init_EACTORDATA_PVP_SOLDIER();

        /// <summary>
        /// Builds the hero id list in ascending value order. It covers each named value from
        /// HERO_BEGIN to HERO_END and no STATE_ value. Because HERO_KILLROLE_BEGIN and
        /// HERO_KILLHERO_NUM both equal 2600, that value occurs twice. HERO_HEAL_ADD is not written
        /// out, but its value 2714 is present through HERO_SKILL_DISTANCE_END.
        /// </summary>
        static EACTORDATA[] _Init_EACTORDATA()
		{
			// This local has the same name as the static field and hides it inside the method. The
			// field receives the array only through the return value.
			EACTORDATA[] EACTORDATA_ARRAY =
			{
				//角色属性起始id  
				EACTORDATA.HERO_BEGIN,
				//角色的初始,等级系统
				//角色当前等级
				EACTORDATA.HERO_CURR_LEVEL,
				//角色当前经验
				EACTORDATA.HERO_CURR_EXP,
				//角色经验获取百分比
				EACTORDATA.HERO_CURR_EXP_GET_ADD,
				//角色经验获取加成
				EACTORDATA.HERO_CURR_EXP_GET_RAT,


				//角色的血量属性
				//角色当前血量
				EACTORDATA.HERO_CURR_HP	,
				EACTORDATA.HERO_CURR_HP_RAT,
				EACTORDATA.HERO_BASIC_HP_REGEN_ADD,
				EACTORDATA.HERO_BASIC_HP_REGEN_RAT,
				EACTORDATA.HERO_CURR_HP_LIMIT,
				EACTORDATA.HERO_BASIC_HP_LIMIT_ADD,
				EACTORDATA.HERO_BASIC_HP_LIMIT_RAT,


				//角色的魔量属性
				//角色当前魔量
				EACTORDATA.HERO_CURR_MP,
				//角色当前魔量百分比
				EACTORDATA.HERO_CURR_MP_RAT,
				//角色基础魔量恢复数值
				EACTORDATA.HERO_BASIC_MP_REGEN_ADD,
				//角色基础魔量恢复百分比
				EACTORDATA.HERO_BASIC_MP_REGEN_RAT,
				//角色当前魔量上限
				EACTORDATA.HERO_CURR_MP_LIMIT,
				//角色基础魔量上限数值
				EACTORDATA.HERO_BASIC_MP_LIMIT_ADD,
				//角色基础魔量上限百分比
				EACTORDATA.HERO_BASIC_MP_LIMIT_RAT,
                EACTORDATA.HERO_POWER_MP_SLOT,


				//角色的经验（怒气）属性
				//角色当前经验（怒气）
				EACTORDATA.HERO_CURR_XP,
				//角色当前经验（怒气）百分比
				EACTORDATA.HERO_CURR_XP_RAT	,
				//角色当前经验（怒气）上限
				EACTORDATA.HERO_CURR_XP_LIMIT	,
				//角色最终经验（怒气上限）数值
				EACTORDATA.HERO_BASIC_XP_LIMIT_ADD	,
				//角色最终经验（怒气上限）百分比
				EACTORDATA.HERO_BASIC_XP_LIMIT_RAT	,
				//角色经验（怒气上限）随时间增长的数值
				EACTORDATA.HERO_XP_TIME_GROW_ADD	,
				//角色经验（怒气上限）随时间增长的百分比
				EACTORDATA.HERO_XP_TIME_GROW_RAT	,
				//角色经验（怒气上限）随攻击增长的数值
				EACTORDATA.HERO_XP_ATK_GROW_ADD	,
				//角色经验（怒气上限）随攻击增长的百分比
				EACTORDATA.HERO_XP_ATK_GROW_RAT	,
				//角色经验（怒气上限）随受击增长的数值
				EACTORDATA.HERO_XP_HIT_GROW_ADD	,
				//角色经验（怒气上限）随受击增长的百分比
				EACTORDATA.HERO_XP_HIT_GROW_RAT	,


				//角色的物理攻击属性
				//角色当前物理攻击
				EACTORDATA.HERO_CURR_AD	,
				//角色当前物理攻击力加成
				EACTORDATA.HERO_CURR_AD_ADD	,
				//角色基础物理攻击力百分比
				EACTORDATA.HERO_BASIC_AD_RAT	,
				//角色当前物理攻击力百分比
				EACTORDATA.HERO_CURR_AD_RAT,


				//魔法强度
				EACTORDATA.HERO_CURR_AP	,
				//魔法强度加成
				EACTORDATA.HERO_CURR_AP_ADD	,
				//魔法强度百分比
				EACTORDATA.HERO_BASIC_AP_RAT	,
				//魔法强度百分比
				EACTORDATA.HERO_CURR_AP_RAT	,


				//护甲
				EACTORDATA.HERO_CURR_ARMOR,
				//护甲加成
				EACTORDATA.HERO_BASIC_ARMOR_ADD	,
				//最终护甲加成百分比
				EACTORDATA.HERO_BASIC_ARMOR_RAT	,
				//护甲百分比加成
				EACTORDATA.HERO_CURR_ARMOR_RAT	,


				//法强
				EACTORDATA.HERO_CURR_SPELL_BLOCK,
				//法强加成
				EACTORDATA.HERO_BASIC_SB_ADD	,
				//基础法强加成百分比
				EACTORDATA.HERO_BASIC_SB_RAT	,
				//法强加成百分比
				EACTORDATA.HERO_CURR_SB_RAT	,


				//攻击速度
				EACTORDATA.HERO_CURR_ATK_SPEED,
				//基础攻速加成
				EACTORDATA.HERO_BASIC_AS_ADD	,
				//基础攻速加成百分比
				EACTORDATA.HERO_BASIC_AS_RAT	,
				//攻速加成百分比
				EACTORDATA.HERO_CURR_AS_RAT	,
				//基础攻击速度
				EACTORDATA.HERO_BASIC_ATK_SPEED	,


				//移动速度
				EACTORDATA.HERO_CURR_MOVE_SPEED,
				//基础移速加成
				EACTORDATA.HERO_BASIC_MS_ADD	,
				//基础移速加成百分比
				EACTORDATA.HERO_BASIC_MS_RAT	,
				//移速加成百分比
				EACTORDATA.HERO_CURR_MS_RAT	,


				//吸血属性
				EACTORDATA.HERO_CURR_HEALTH_STEALTH ,
				//基础吸血属性加成
				EACTORDATA.HERO_BASIC_HS_ADD,
				//基础吸血属性加成百分比
				EACTORDATA.HERO_BASIC_HS_RAT,
				//基础吸血属性加成百分比
				EACTORDATA.HERO_CURR_HS_RAT,


				//法术间歇
				EACTORDATA.HERO_CURR_SPELL_VAMP,
				//基础法，物术间歇加成
				EACTORDATA.HERO_BASIC_SV_ADD,
				//基础法，物术间歇加成百分比
				EACTORDATA.HERO_BASIC_SV_RAT,
				//法，物术间歇加成百分比
				EACTORDATA.HERO_CURR_SV_RAT,


				//冷却缩减
				EACTORDATA.HERO_CURR_CD,
				//冷却缩减加成
				EACTORDATA.HERO_BASIC_CD_ADD,
				//冷却缩减加成百分比
				EACTORDATA.HERO_BASIC_CD_RAT,
				//冷却缩减加成百分比
				EACTORDATA.HERO_CURR_CD_RAT,


				//韧性
				EACTORDATA.HERO_CURR_TOUGHNESS,
				//韧性加成
				EACTORDATA.HERO_BASIC_TOUGH_ADD,
				//韧性加成百分比
				EACTORDATA.HERO_BASIC_TOUGH_RAT	,
				//韧性加成百分比
				EACTORDATA.HERO_CURR_TOUGH_RAT,

				//暴击概率
				EACTORDATA.HERO_CURR_CRI_PRO,
				//暴击概率加成
				EACTORDATA.HERO_BASIC_CRI_PRO_ADD,
				//暴击概率百分比
				EACTORDATA.HERO_BASIC_CRI_PRO_RAT	,
				//暴击概率百分比
				EACTORDATA.HERO_CURR_CRI_PRO_RAT,


				//暴击伤害
				EACTORDATA.HERO_CURR_CRI_DMG,
				//暴击伤害加成
				EACTORDATA.HERO_BASIC_CRI_DMG_ADD	,
				//暴击伤害加成百分比
				EACTORDATA.HERO_BASIC_CRI_DMG_RAT,
				//暴击伤害加成百分比
				EACTORDATA.HERO_CURR_CRI_DMG_RAT,


				//物理穿透
				EACTORDATA.HERO_CURR_ARMOR_PEN,

				EACTORDATA.HERO_BASIC_ARMOR_PEN_ADD,

				EACTORDATA.HERO_BASIC_ARMOR_PEN_RAT,

				EACTORDATA.HERO_CURR_ARMOR_PEN_RAT,


				//法术穿透
				EACTORDATA.HERO_CURR_MAGIC_PEN,

				EACTORDATA.HERO_BASIC_MAGIC_PEN_ADD	,

				EACTORDATA.HERO_BASIC_MAGIC_PEN_RAT	,

				EACTORDATA.HERO_CURR_MAGIC_PEN_RAT	,


				//通货
				EACTORDATA.HERO_CURR_BATTLE_MONEY,

				EACTORDATA.HERO_BASIC_BATTLE_MONEY_ADD	,

				EACTORDATA.HERO_BASIC_BATTLE_MONEY_RAT	,

				EACTORDATA.HERO_CURR_BATTLE_MONEY_RAT	,


				//死亡时间
				EACTORDATA.HERO_CURR_DEATH_TIME,

				EACTORDATA.HERO_BASIC_DEATH_TIME_ADD	,

				EACTORDATA.HERO_BASIC_DEATH_TIME_RAT	,

				EACTORDATA.HERO_CURR_DEATH_TIME_RAT	,


				//技能熟练度
				EACTORDATA.HERO_SKILL_LEVEL_ADD	,

				//当前设置值总伤害输出
				EACTORDATA.HERO_TOTLE_DAMAGE_ADD	,
				//场上总伤害输出
				EACTORDATA.HERO_TOTLE_DAMAGE_RAT,
								//命中率
				EACTORDATA.HERO_HIT_RATE	,
				//暴击忽视敌人暴击相关
				EACTORDATA.HERO_CRI_BLOCK	,


				// 角色击杀记录
				EACTORDATA.HERO_KILLROLE_BEGIN,

				EACTORDATA.HERO_KILLHERO_NUM,
				EACTORDATA.HERO_KILLSOLIDER_NUM,
				EACTORDATA.HERO_KILLBOSS_NUM,
				EACTORDATA.HERO_KILLTOWER_NUM,
				EACTORDATA.HERO_KILLCAMP_NUM,
				EACTORDATA.HERO_KILLBASE_NUM,
				EACTORDATA.HERO_KILLCHEST_NUM,
				EACTORDATA.HERO_KILLLBEAST_NUM,
				EACTORDATA.HERO_KILLLEVEL_NUM,
				EACTORDATA.HERO_KILLHOME_NUM,
				EACTORDATA.HERO_KILLGOD_NUM,
				EACTORDATA.HERO_KILLEYE_NUM,
				EACTORDATA.HERO_KILLDRAGON_NUM,
				EACTORDATA.HERO_KILLROLE_END,



				//相关暴击
				EACTORDATA.HERO_CURR_CRI_AP,

				EACTORDATA.HERO_CURR_CRI_APDMG,


				//专属天赋攻击距离
				EACTORDATA.HERO_ATTACK_DISTANCE,


				//技能的攻击距离
				EACTORDATA.HERO_SKILL_DISTANCE_BEGIN,


				EACTORDATA.HERO_SKILL_DISTANCE_END	,


				EACTORDATA.HERO_HEAL_ADD_RATE,

				EACTORDATA.HERO_HEALTOTAL_RATE,


				EACTORDATA.HERO_APPEND_VALUE	,

				EACTORDATA.HERO_APPEND_VALUE_END,

				EACTORDATA.HERO_END,
			};
			return EACTORDATA_ARRAY;
		}

        /// <summary>
        /// Builds an 11-entry list of ids for PVP soldiers: level, HP values, skill level, attack
        /// and move speed, and the append range bounds. Unlike the full list, it is not sorted by
        /// value, because HERO_SKILL_LEVEL_ADD (2561) comes before HERO_CURR_ATK_SPEED (2441) and
        /// HERO_CURR_MOVE_SPEED (2451).
        /// </summary>
        static EACTORDATA[] _Init_EACTORDATA_PVP_SOLDIER()
        {
            EACTORDATA[] EACTORDATA_ARRAY =
			{
				//角色属性起始id  
				EACTORDATA.HERO_BEGIN,
				//角色的初始,等级系统
				//角色当前等级
				EACTORDATA.HERO_CURR_LEVEL,

				//角色的血量属性
				//角色当前血量
				EACTORDATA.HERO_CURR_HP	,
				EACTORDATA.HERO_CURR_HP_RAT,
				EACTORDATA.HERO_CURR_HP_LIMIT,
				EACTORDATA.HERO_SKILL_LEVEL_ADD	,

				//攻击速度
				EACTORDATA.HERO_CURR_ATK_SPEED,

				//移动速度
				EACTORDATA.HERO_CURR_MOVE_SPEED,

				//附加属性
				EACTORDATA.HERO_APPEND_VALUE	,

				EACTORDATA.HERO_APPEND_VALUE_END,

				EACTORDATA.HERO_END,

            };
            return EACTORDATA_ARRAY;
        }
    };

}
