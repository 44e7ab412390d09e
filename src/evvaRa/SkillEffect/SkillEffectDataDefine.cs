using cybeZo.Helper;
using UnityEngine;

namespace evvaRa.SkillEffect
{    
    public class SkillEffectDataDefine
    {
        /// <summary>
        /// Sentinel for an unlimited count or duration; a real count is never negative, so -1
        /// cannot collide with one.
        /// </summary>
        public const int INFINIT = -1;

        /// <summary>
        /// 判断打断类型对应的位是否被置上
        /// </summary>
        public static bool GetSpecificTriggerType(int src, EInterruptType type)
        {
            // Values start at 1, so subtracting one maps the first type to bit 0; a value of 0 or
            // below has no bit and is reported as unset.
            int shift = (int)type - 1;
            if (shift < 0)
                return false;
            // Only values 1 to 31 give a usable mask in a 32-bit int, so new interrupt types must
            // stay within that range to keep this test meaningful.
            int mask = 1 << shift;
            return (src & mask) != 0;
        }

        #region 天赋数据管理
        /// <summary>
        /// Buff效果源，即导致BUFF产生的原因
        /// </summary>
        public class AbnormalSource
        {
            /// <summary>
            /// Both fields start at their NONE value, so a source that never sets one reads as "not
            /// caused by that kind of effect" rather than as a real effect id.
            /// </summary>
            public EInstEffectType instEffect = EInstEffectType.EIET_NONE;
            public EBuffEffectType buffEffect = EBuffEffectType.EBET_NONE;
        }

        /// <summary>
        /// Values start at 1, so 0 is not a defined blend mode and a zero read from data does not
        /// match any case.
        /// </summary>
        public enum EBuffBlendType
        {
            EBBT_INDEPEND = 1,
            EBBT_REPLACE = 2,
            EBBT_OVERLAY = 3,
            EBBT_MUTEX = 4,
        }

        /// <summary>
        /// 效果类型，造成原因
        /// </summary>
        public enum EBuffType
        {
            /// <summary>
            /// 无
            /// </summary>
            EBEF_NONE,
            /// <summary>
            /// 增益
            /// </summary>
            EBEF_ADD,
            /// <summary>
            /// 减益
            /// </summary>
            ENEF_SUB
        }

        /// <summary>
        /// Numbering starts at 1; EBTM_ONLINE takes 2 by implicit increment, so inserting a member
        /// before it shifts its stored value.
        /// </summary>
        public enum EBuffTimerType
        {
            EBTM_NORMAL = 1,
            EBTM_ONLINE,
        }
        /// <summary>
        /// 效果作用
        /// </summary>
        public enum EBuffTriggerType
        {
            /// <summary>
            /// 加法攻击力
            /// </summary>
            EBTT_ON_AD = 1,
            /// <summary>
            /// 法术攻击力
            /// </summary>
            EBTT_ON_AP,
            /// <summary>
            /// 真实伤害
            /// </summary>
            EBTT_ON_REAL_DAMAGE,
            /// <summary>
            /// 总伤害
            /// </summary>
            EBTT_ON_TOTAL_DAMAGE,
            /// <summary>
            /// 命中
            /// </summary>
            EBTT_ON_HIT,
            /// <summary>
            /// 加法伤害
            /// </summary>
            EBTT_ON_MAKE_AD,
            /// <summary>
            /// 法术伤害
            /// </summary>
            EBTT_ON_MAKE_AP,
            /// <summary>
            /// 真实伤害
            /// </summary>
            EBTT_ON_MAKE_REAL_DAMAGE,
            /// <summary>
            /// 最终伤害
            /// </summary>
            EBTT_ON_MAKE_TDAMAGE,
            /// <summary>
            /// 技能目标
            /// </summary>
            EBTT_ON_TARGET,
            /// <summary>
            /// 当拥有该buf的角色升级的时候
            /// </summary>
            EBTT_ON_LEVEL_UP,
            /// <summary>
            /// 当拥有该buf的角色击杀其它任意角色的时候
            /// </summary>
            EBTT_ON_KILL,
            /// <summary>
            /// 拥有该buf的角色，处于空闲状态，换英雄时候，状态改变
            /// </summary>
            EBTT_ON_CHANGE_HERO,
            /// <summary>
            /// 拥有该buff的角色，处于空闲状态，重新出生时候，状态改变
            /// </summary>
            EBTT_ON_SLEEP_CHANGE,
            /// <summary>
            /// 拥有该buff的角色，处于空闲状态，重新开始
            /// </summary>
            EBTT_ON_SPAWN,
        }

        /// <summary>
        /// 触发条件控制方式
        /// </summary>
        public enum EBuffTriggerMode
        {
            /// <summary>
            /// 未定义
            /// </summary>
            EBTC_NONE = 0,
            /// <summary>
            /// 与，需满足所有触发条件
            /// </summary>
            EBTC_AND,
            /// <summary>
            /// 或，满足任意一个即可
            /// </summary>
            EBTC_OR,
        }

        /// <summary>
        /// 效果结束回调的特效（黏着在释放者身上，等待创建于目标的特效结束）
        /// </summary>
        public enum EBuffEndAttachEvent
        {
            /// <summary>
            /// Only the zero member exists, so every nonzero value of this type read from data
            /// falls outside the declared names.
            /// </summary>
            EBEAE_NONE = 0,
        }

        /// <summary>
        /// Buff效果结束触发事件
        /// </summary>
        public enum EBuffEndEvent
        {
            /// <summary>
            /// EBEE_HOME takes 1 implicitly; adding a member above it would change the number that
            /// existing data refers to.
            /// </summary>
            EBEE_NONE = 0,
            EBEE_HOME,
        }

        /// <summary>
        /// Values are explicit so they can be matched against numbers stored in configuration.
        /// </summary>
        public enum EEffectExtraCondition
        {
            EffectExtraCondition_None = 0,
            EffectExtraCondition_DirOppsite = 1,
        }

        /// <summary>
        /// Explicit values starting at 0; these numbers are what data files store, so they must not
        /// be renumbered.
        /// </summary>
        public enum EEffectVamNumType
        {
            Effect_VamNumType_Single = 0,
            Effect_VamNumType_Area = 1,
            Effect_VamNumType_ConSingle = 2,
            Effect_VamNumType_Equip = 3,
        }

        /// <summary>
        /// Values 1 to 3 are listed explicitly; keep existing numbers stable when extending,
        /// because stored data uses them.
        /// </summary>
        public enum EEffectVampireType
        {
            Effect_Vampire_None = 0,
            Effect_Vampire_CommonAttack = 1,
            Effect_Vampire_SkillAttack = 2,
            Effect_Vampire_AllAttack = 3,
        }

        /// <summary>
        /// 负面效果可以被哪些非法效果打断
        /// 打全效果-技能效果段的公式。如果要扩展请联合策划定好类型号。
        /// </summary>
        public enum EInterruptType
        {
            /// <summary>
            /// These values feed GetSpecificTriggerType, where value N means bit N-1, so the order
            /// and the starting value of 1 fix each type's bit; reordering or inserting in the
            /// middle moves every later bit.
            /// </summary>
            EIT_DAMAGE = 1,
            EIT_DISABLE_HERO,
            EIT_DIZZY,
            EIT_TWINE,
            EIT_UNMOVEABLE,
            EIT_FREEZE,
            EIT_LETHARGY,
            EIT_TERRIFY,
            EIT_FOSSLIZE,
            EIT_SILENCE,
            /// <summary>
            /// 承受复活，影响受击
            /// </summary>
            EIT_RELIVE,
            /// <summary>
            /// Implicit numbering continues from EIT_RELIVE (11), so this is 12 and occupies bit
            /// 11.
            /// </summary>
            EIT_USE_SKILL,
            EIT_DEATH,
            EIT_MOVE,
            EIT_ONHITTARGET,
            /// <summary>
            /// The last member is 16 and uses bit 15; members up to 31 still fit the int mask.
            /// </summary>
            EIT_ENABLE_HERO,
        }

        #endregion

        #region buff子效果类型

        public enum EBuffEffectType
        {
            /// <summary>
            /// Explicit numbers are used throughout because data refers to effects by number; gaps
            /// above 50 are deliberate ranges for item effects (1000+) and per-character effects
            /// (five- and seven-digit ids).
            /// </summary>
            EBET_NONE = 0,
            /// <summary>
            /// 加法攻击力
            /// </summary>
            EBET_AD = 1,
            /// <summary>
            /// 法术攻击力
            /// </summary>
            EBET_AP = 2,
            /// <summary>
            /// 真实伤害
            /// </summary>
            EBET_REAL_DAMAGE = 3,
            /// <summary>
            /// 玩家属性改变
            /// </summary>
            EBET_PLAYER_ATTRIBUTE = 4,
            /// <summary>
            /// 英雄属性改变
            /// </summary>
            EBET_ACTOR_ATTRIBUTE = 5,
            /// <summary>
            /// 范围性持续效果
            /// </summary>
            EBET_HALO = 6,
            /// <summary>
            /// 眩晕
            /// </summary>
            EBET_DIZZY = 7,
            /// <summary>
            /// 缠绕
            /// </summary>
            EBET_TWINE = 8,
            /// <summary>
            /// 封印
            /// </summary>
            EBET_UNMOVEABLE = 9,
            /// <summary>
            /// 冰冻
            /// </summary>
            EBET_FREEZE = 10,
            /// <summary>
            /// 减速1 如 冰污 （冰道能力）
            /// </summary>
            EBET_LETHARGY = 11,
            /// <summary>
            /// 恐惧
            /// </summary>
            EBET_TERRIFY = 12,
            /// <summary>
            /// 石化
            /// </summary>
            EBET_FOSSLIZE = 13,
            /// <summary>
            /// 禁魔
            /// </summary>
            EBET_SILENCE = 14,
            /// <summary>
            /// 伤害反射
            /// </summary>
            EBET_DAMAGE_REFLECT = 15,
            /// <summary>
            /// 伤害减免
            /// </summary>
            EBET_DAMAGE_REDUCE = 16,
            /// <summary>
            /// 无敌
            /// </summary>
            EBET_GOD = 17,
            /// <summary>
            /// 隐身
            /// </summary>
            EBET_INVISIBLE = 18,
            /// <summary>
            /// 伤害吸收 注意 1201
            /// </summary>
            EBET_ABSORB = 19,
            /// <summary>
            /// 效果驱散
            /// </summary>
            EBET_SKILL_EFFECT = 20,
            /// <summary>
            /// 技能效果
            /// </summary>
            EBET_SKILL = 21,
            /// <summary>
            /// 对通用CD时间的重置
            /// </summary>
            EBET_REST_CD_TIME = 22,

            /// <summary>
            /// 护盾 
            /// </summary>
            EBET_SHIELD = 23,

            /// <summary>
            /// 免疫
            /// </summary>
            EBET_IMMUNE = 24,

            /// <summary>
            /// 减速·2 如寒冰箭,免疫ƒ减速2
            /// </summary>
            EBET_SLOW_DOWN = 25,

            /// <summary>
            /// 中毒 如 毒液
            /// </summary>
            EBET_POISION = 26,

            /// <summary>
            /// 生命之力 (加血,在生命恢复上做文章，意味着能够叠加且叠加效果累加)
            /// </summary>
            EBET_HEAL = 27,

            /// <summary>
            /// 减速·3，如奴役；2级霜降（免疫减速3不免疫其他减速）；
            /// </summary>
            EBET_FREEZER = 28,

            /// <summary>
            /// 镜像 (废弃)
            /// </summary>
            EBET_AVATAR = 29,

            /// <summary>
            /// 禁疗(免疫禁疗的种类)
            /// </summary>
            EBET_UNHEAL = 30,

            /// <summary>
            /// 增强被伤害效果
            /// </summary>
            EBET_UNDERTAKE_DAMAGE = 31,

            /// <summary>
            /// 击杀效果
            /// </summary>
            EBET_KILL = 32,

            /// <summary>
            /// 死亡效果
            /// </summary>
            EBET_DEATH = 33,

            /// <summary>
            /// 嗜血效果
            /// </summary>
            EBET_BLOOD = 34,

            /// <summary>
            /// 活力bufftypeUpValue=生命上限增加
            /// bufftypedownValue=当前血量减少
            /// </summary>
            EBET_VIGOUR = 35,

            /// <summary>
            /// 向后移动
            /// </summary>
            EBET_BACK = 36,

            /// <summary>
            /// 嘲讽
            /// </summary>
            EBET_TAUNT = 37,

            /// <summary>
            /// 闪避
            /// </summary>
            EBET_MISS = 38,

            /// <summary>
            /// 增加技能次级攻击次数
            /// </summary>
            EBET_ADDMONEY = 39,

            /// <summary>
            /// Keep the explicit number; other members of this enum are also referred to by their
            /// stored value.
            /// </summary>
            EBET_MODIFYSKILL = 40,

            /// <summary>
            /// Keep the explicit number; data refers to this member by its stored value.
            /// </summary>
            EBET_EFFECTMASKER = 41,

            ///交换属性
            EBET_EXCHANGE_ATTRIBUTE = 42,

            ///终时增加属性
            EBET_GAIN_ATTRIBUTE=43,

            /// 范围性持续效果属性		
            EBET_ATTRIBUTE_HALO = 44,

            /// <summary>
            /// 对某个技能的CD时间的重置
            /// </summary>
            EBET_SKILLRESET_CDTIME = 45,

            /// <summary>
            /// 对一个技能增加一个护盾
            /// </summary>
            EBET_SKILLSHIELD = 46,
            //追加伤害 
            EBET_ADDDAMAGE = 47,
            //修改伤害
            EBET_MODDAMAGE = 48,
            //状态机
            EBET_STATEEFFECT = 49,
            //动作修改
            EBET_CHANGEANIM = 50,

            //道具fire
            EBET_ITEMSKILL_FIRE = 1000,

            //护盾
            EBET_ITEMSKILL_SHILD = 1001,
            //吸血
            EBET_ITEMSKILL_ABSORB = 1002,
            //电刀 
            EBET_ITEMSKILL_DIANDAO = 1003,
            //鬼索
            EBET_ITEMSKILL_GUISUO = 1004,
            //女妖
            EBET_ITEMSKILL_NVYAO = 1005,
            // 物爆
            EBET_ITEMSKILL_PHYSIC = 1006,
            //回复
            EBET_ITEMSKILL_RECOVERY = 1007,

            //小异的技能 E 缩骨
            EBET_ZHAOXIN_PASSIVE = 20401,

            //耀+头雁+漩涡
            EBET_HIGHLAND = 21204,
            
            //老盖的Passive
            EBET_GAILUN_PASSIVE = 21101,
            //老盖的Q
            EBET_GAILUN_Q = 21102,
            //小异W
            EBET_YI_DOUBLE_ATTACK=21201,
            //小罗光源
            EBET_CONCENTRATE = 21401,
            //老齐快速恢复能量
            EBET_KILLBLOOD = 2000111,
            //亡魂祭奠
            EBET_EYU_21603 = 21603,
            //幽蓝试炼
            EBET_EYU_21604 = 21604,
            //远程技增强
            EBET_TIM_DOWNVALUE=21703,
            //机甲被动
            EBET_REWEN_PASSIVE=21801,
            //小小copy
            EBET_XP_SKILLQ_PASSIVE=22102,
            //罗伯特修改W 血上线上升80%
            EBET_CZ_SKILLW=30103,
            //野怪的被动
            EBET_YN_SKILLPASSIVE=30401,
            //在挑战模式下的野怪被动
            EBET_MGY_SKILLPASSIVE=30701,
            //不灭的 转多技能
            EBET_DC_SKILLPASSIVE=40301,
            //镜城主  转多技能 移动速度变为80%
            EBET_CZ_SKILLPASSIVE=30101,
            //史诗熊 W 破防
            EBET_CES_SKILLPASSIVE=41001,
            //技能转换
            EBET_SWITCHSKILL = 21005,
        }
        #endregion

        #region 瞬发效果数据管理-技能效果段
        /// <summary>
        /// Buff子效果:瞬发效果类型
        /// </summary>
        public enum EInstEffectType
        {
            /// <summary>
            /// Zero means no instant effect; AbnormalSource starts from this value.
            /// </summary>
            EIET_NONE = 0,
            /// <summary>
            /// 加法攻击力
            /// </summary>
            EIET_AD = 1,
            /// <summary>
            /// 法术攻击力
            /// </summary>
            EIET_AP = 2,
            /// <summary>
            /// 真实伤害
            /// </summary>
            EIET_REAL_DAMAGE = 3,
            /// <summary>
            /// 玩家属性改变
            /// </summary>
            EIET_PLAYER_ATTRIBUTE = 4,
            /// <summary>
            /// 英雄属性改变
            /// </summary>
            EIET_ACTOR_ATTRIBUTE = 5,
            /// <summary>
            /// 击退
            /// </summary>
            EIET_HIT_BACK = 6,
            /// <summary>
            /// 打飞
            /// </summary>
            EIET_HIT_FLY = 7,
            /// <summary>
            /// 击下
            /// </summary>
            EIET_HIT_DOWN = 8,
            /// <summary>
            /// 变身
            /// </summary>
            EIET_TRANS = 9,
            /// <summary>
            /// 唤出NPC
            /// </summary>
            EIET_CALL_NPC = 10,
            /// <summary>
            /// 嘲讽
            /// </summary>
            EIET_TAUNT = 11,

            /// <summary>
            /// 驱散
            /// </summary>
            EIET_DISPEL = 12,

            /// <summary>
            /// 突进
            /// </summary>
            EIET_SPRINT = 13,
            /// <summary>
            /// 复活
            /// </summary>
            EIET_RELIVE = 14,

            /// <summary>
            /// 抓取
            /// </summary>
            EIET_CATCH = 15,
            /// <summary>
            /// 伤害传递
            /// </summary>
            EIET_DAMAGE_SPREAD = 16,
            /// <summary>
            /// 伤害吸收
            /// </summary>
            EIET_DAMAGE_ABSORB = 17,
            /// <summary>
            /// 属性对抗
            /// </summary>
            EIET_ATTRIBUTE_AGAINST = 18,

            /// <summary>
            /// 状态生成
            /// </summary>
            EIET_ATTACH_STATE = 19,

            /// <summary>
            /// 闪现
            /// </summary>
            EIET_TELEPORT = 20,
            /// <summary>
            /// 治疗
            /// </summary>
            EIET_HEAL = 21,
            /// <summary>
            /// 百分比伤害
            /// </summary>
            EIET_PERCENT_DAMAGE = 22,
            /// <summary>
            /// 溅射
            /// </summary>
            EIET_SPLASH = 23,
            /// <summary>
            /// 攻击播放动作标签
            /// </summary>
            EIET_TAG = 24,

            /// <summary>
            /// 交换位置
            /// </summary>
            EIET_EXCHANGE_POS = 25,
            /// <summary>
            /// 英雄切换
            /// </summary>
            EIET_SWITH_HERO = 26,
            /// <summary>
            /// 唤醒技能
            /// </summary>
            EIET_AWAKE = 27,
            /// <summary>
            /// 金钱
            /// </summary>
            EIET_MONEY = 28,
            /// <summary>
            /// 改变受击
            /// </summary>
            EIET_GETHIT = 29,
            /// <summary>
            /// 修改技能冷却时间
            /// </summary>
            EIET_MODIFY_SKILLCDTIME = 30,

            /// <summary>
            /// 40不用了用33
            /// </summary>
            EIET_MODIFYSKILL = 32,

            /// <summary>
            /// 33
            /// </summary>
            EIET_SELECTSKILLID = 33,

            /// <summary>
            /// 触发标签自定义修改器
            /// </summary>
            EIET_TRIGGER_TAG_MODIFIER = 34,

            /// <summary>
            /// 触发事件处理器
            /// </summary>
            EIET_TRIGGER_EVENT_HANDLER = 35,

            ///屬性交換
            EIET_EXCHANGE_ATTRIBUTE = 36,

            ///終時增加屬性
            EIET_GAIN_ATTRIBUTE = 37,

            ///操作物體
            EIET_OBJECT_CONTROLLER = 38,

            # region 服务端独有的技能
            //宋的扭动
            EIET_ROTATE = 21103,
            //伤害技
            EIET_ATTRIBUTE_DAMAGE = 21104,
            //缩骨Q
            EIET_TELEDAMAGE = 21202,
            //雀儿的Q
            EIET_THINKING = 21203,


            //老齐的嗜血
            EIET_KILLBLOOD = 2000121,
            //亡魂祭
            EIET_EYUANGER = 21601,
            //幽蓝的试炼
            EIET_EYUBAOJUN = 21602,

            //霍+声波后900速度
            EIET_HUANGZI_SPRINT = 21003,

            //召回物
            EIET_CALLBACKPET = 21004,
            #endregion
        }
        #endregion
    }
}
