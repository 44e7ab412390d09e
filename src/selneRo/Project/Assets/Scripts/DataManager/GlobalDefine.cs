using System;
using UnityEngine;
using selneRo.Project.Assets.Scripts.soonSDK;
using selneRo.Project.Assets.Scripts.LuaScript;
using cybeZo;
using cybeZo.Encrypt;

using RuleEngine.Generic.EngineLogic;
using RuleEngine.Generic.AiController.View;
using selneRo.Project.Assets.Scripts.DataManager;
using selneRo.Project.Assets.Scripts.GameEngine.Generic.Skill.Mono.ConcreteHeroController;
using selneRo.Project.Assets.Scripts.GameEngine.Generic.Skill.Mono;
using RuleEngine.Generic.AiController.Common;
using GameFsm.Generic.AnimFsm;
using RuleEngine.Generic.StateEffect.Deal;
using RuleEngine.Generic.Instance;
using RuleEngine.Generic.AiController.Common.NormalAi;
using RuleEngine.Generic.RuleLogic;
using RuleEngine.Generic.RuleLogic.Excutor;
using GameFsm.Generic.MoveCurve;
using selneRo.Project.Assets.Scripts.GameEngine.ReactBehaviour;
using RuleEngine.Generic.CommonMethod;
using selneRo.Project.Assets.Scripts.LevelScript.LevelConfig;
using Skill.VarType;
using selneRo.Project.Assets.Scripts.GameEngine.Generic.BasicData;
using RuleEngine.Generic.EngineLogic.HeroAi;
using SC.Path;
using UnityEngine.Analytics;
using selneRo.Project.Assets.Scripts.Prop.GameProp;

namespace selneRo.Project.Assets.Scripts.DataManager
{
    /// <summary>
    /// Scene names below are loaded by string, so renaming a constant's value breaks loading unless
    /// the scene asset is renamed to match.
    /// </summary>
    public class GlobalDefine : TSingleton<GlobalDefine>, IDisposable
    {
        // 常量譬如游戏场景名称绝不能更改，
        // 我们的外设开发团队（android，ios, webplayer, Unitiy开发人员）要做一些兼容
        // 加载顺序绝对不能乱了！

        public const string LEVEL_HALL = "GameHallScene"; // 游戏集散地
        /// <summary>
        /// LEVEL_BATTLE and LEVEL_BATTLE2V2 both name the same scene, so 1v1 and 2v2 load one map;
        /// changing one value splits them.
        /// </summary>
        public const string LEVEL_BATTLE = "ICE";    // 战场场景
        public const string LEVEL_BATTLE2V2 = "ICE";    // 战场场景2v2
        /// <summary>
        /// The PVE scene name differs from the PvP one; code that picks a scene by mode depends on
        /// this value staying distinct.
        /// </summary>
        public const string LEVEL_PVEBATTLE = "FIRE";// 单人PVE游戏场景
        public const string LEVEL_TUTORIAL = "Tutorial"; // 新手教程战场场景
        public const string LEVEL_TEACH = "Teaching"; // 教学战场场景
        public const string LEVEL_PVESHBATTLE = "PVE_shouhu"; // 守护战
        public const string LEVEL_PVEHSBATTLE = "PVE_husong"; // 护送战
        public const string LEVEL_PVEJSBATTLE = "PVE_JiSha"; // 击杀战

        /// <summary>
        /// The two loading scenes differ: the first only loads, the second also stages the battle
        /// entry, so swapping them changes the flow into combat.
        /// </summary>
        public const string LEVEL_LOADING_NORMAL = "LoadingScene"; // 单纯的Loading场景
        public const string LEVEL_LOADING_TO_BATTLE = "LoadingScene2"; // Loading附带进入战场模拟的场景

        public const string LEVEL_BATTLE_3V3 = "3v3new_caodi"; // 3V3
        public const string LEVEL_BATTLE_3V3_PRO = "3v3Pro"; // 3V3PRO
        public const string LEVEL_BATTLE_3V3_GOD = "3v3_ice"; // 3V3MOBA

        /// <summary>
        /// Hero bag capacity; code sizing bag slots from this assumes exactly this many entries.
        /// </summary>
        public const int HERO_BAG_LENGTH = 4;

        /// <summary>
        /// A negative id keeps the team backpack apart from any real bag id, which are zero or
        /// above.
        /// </summary>
        public const int TEAM_BACKPACK_ID = -1;

        /// <summary>
        /// Fixed role id; it has to match the id in the role data or the lookup finds nothing.
        /// </summary>
        public const int GodDragonRoleID = 46030;       //社区活动古恩角色ID

        /// <summary>
        /// 游戏首选项字符串，如果没有设置默认值则为null。
        /// </summary>
        public static string GAME_USER_NAME_STRING = "x_game_userName";

        /// <summary>
        /// 游戏首选项字符串，如果没有设置默认值则为null。
        /// </summary>
        public static string GAME_USER_PSD_STRING = "x_game_userPwd";

        /// <summary>
        /// 游戏首选项字符串，如果没有设置默认值则为null。
        /// </summary>
        public static string GAME_USER_SID = "x_game_sid";

        // 版本信息
        /// <summary>
        /// 新版本信息
        /// </summary>
        public static string GAME_UPDATELIST_VER = "x_game_updatelist_version";
        /// <summary>
        /// 下载链接
        /// </summary>
        public static string GAME_UPDATELIST_URL = "x_game_updatelist_url";
        /// <summary>
        /// 旧版本信息
        /// </summary>
        public static string GAME_UPDATELIST_OLDVER = "x_game_updatelist_oldversion";


        /// <summary>
        /// 最大的x坐标点
        /// </summary>
        public static float MAX_X_POS = 40.0f;
        /// <summary>
        /// 最小的x坐标点
        /// </summary>
        public static float MIN_X_POS = -34.0f;


        /// <summary>
        /// 英雄头像Atlas
        /// </summary>
        public static string HeroHeadAtlas = "Atlas/heroHead/heroHead";
        /// <summary>
        /// 道具图标Atlas
        /// </summary>
        public static string ItemIconAtlas = "Atlas/ItemIcon/ItemIcon";
        /// <summary>
        /// 技能图标Atlas
        /// </summary>
        public static string SkillIconAtlas = "Atlas/skillIcon/skillIcon";

        /// <summary>
        /// 角色动效图标Atlas
        /// </summary>
        public static string CharIconAtlas = "Atlas/charIcon/charIcon";

        /// <summary>
        /// 默认伤害效果
        /// </summary>
        public static int DEFALUT_DAMAGE_EFFECT = 1001;

        /// <summary>
        /// 标准的界面弹窗Prefab
        /// </summary>
        public static string AlertPrefab = "res/Prefab/Alert/AlertView";

        /// <summary>
        /// 智能释放
        /// </summary>
        public static bool IntelligentUseSkill = true;

        /// <summary>
        /// 手势移动切换敌人
        /// </summary>
        public static bool DragSwitchTarget = true;
        /// <summary>
        /// 当前的战场类型
        /// </summary>
        public static string CURRENT_BATTLE_TYPE = "pve";

        /// <summary>
        /// 学习阶段，如果英雄等级大于这么多级就不再有说明学习了
        /// </summary>
        public static string LUA_PARAM_LEARNING_STAGE = "LEARNING_STAGE";

        /// <summary>
        /// 末日之战拾取地图上的金币的奖励最高线
        /// </summary>
        public static string LUA_PARAM_GOLD_STAGE = "GOLD_STAGE";

        /// <summary>
        /// 显示商店界面需要靠近目标的距离
        /// </summary>
        public static string LUA_PARAM_SHOP_DISTANCE = "SHOP_DISTANCE";

        /// <summary>
        /// 显示极品商店界面需要靠近目标的距离
        /// </summary>
        public static string LUA_PARAM_PROSHOP_DISTANCE = "PROSHOP_DISTANCE";

        /// <summary>
        ///  攻击和持续技能播放相关参数
        /// </summary>
        public static string LUA_PARAM_BATTLE_FIGHT_TIME = "QUIT_BATTLE";

        /// <summary>
        /// 网络同步时间
        /// </summary>
        public static string LUA_PARAM_POSITION_SYN_TIME = "POSITION_SYN_TIME";

        /// <summary>
        /// 保持静止后站立方向持续时间
        /// </summary>
        public static string LUA_PARAM_POSITION_SYN_ANGLE = "POSITION_SYN_ANGLE";

        /// <summary>
        /// 角色区域选定角度
        /// </summary>
        public static string LUA_PARAM_SELECTPURVIEW = "SELECTPURVIEW";

        /// <summary>
        /// 后方向偏差值
        /// </summary>
        public static string LUA_PARAM_BACKWARD_ANGLE = "MANWANG_DIV_ANGLE";

        /// <summary>
        /// 价格UI显示时间
        /// </summary>
        public static string LUA_PARAM_HIT_SHOW_TIME = "VISIBLE_PERIOD";

        /// <summary>
        /// 伤血UI显示距离
        /// </summary>
        public static string LUA_PARAM_EFFECT_SHOW_DIS = "ATTACK_SCOPE";

        /// <summary>
        /// 错过自己的节拍加成的银币百分比
        /// </summary>
        public static string LUZ_PARAM_ADD_MONEY_PERCENT = "WRONG_MONEY";

        /// <summary>
        /// 英雄攻击时一段时间内最大播放次数
        /// </summary>
        public static string LUA_PARAM_HERO_ATTACK_SOUND_MAX_TIMES = "HERO_ATKSOUND_COUNT";

        /// <summary>
        /// 英雄攻击音效播放时间频率间隔
        /// </summary>
        public static string LUA_PARAM_HERO_ATTACK_SOUND_RESET_TIME = "HERO_ATKSOUNT_TIME";

        /// <summary>
        /// 野熊靠近英雄最小距离
        /// </summary>
        public static string LUA_PARAM_BEAR_CONTROLLER_DIS = "BEAR_CONTROL_DISTANCE";
        
        /// <summary>
        /// 没有提升官职时的默认好友数量上限
        /// </summary>
        public static string LUA_PARAM_FRIENDS_DEFAULT_MAXFRIENDSCOUNT = "DEFAULT_MAXFRIENDCOUNT";

        /// <summary>
        /// 公告字符串起始ID
        /// </summary>
        public static string LUA_PARAM_NOTICE_START_ID = "NOTICE_STRING_BEGIN";

        /// <summary>
        /// 双杀triry最小间隔时间
        /// </summary>
        public static string LUA_PARAM_DOUBLE_KILL_INTERVAL_TIMS = "DOUBLEKILL_INTERVAL_TIME";

        /// <summary>
        /// 站立时语音时间
        /// </summary>
        public static string LUA_PARAM_STANDVOICE_TIME = "STANDVOICE_TIME";

        /// <summary>
        /// 移动间隔时间
        /// </summary>
        public static string LUA_PARAM_MOVEVOICE_TIME = "MOVEVOICE_TIME";

        /// <summary>
        /// 播放动作间隔时间
        /// </summary>
        public static string LUA_PARAM_ANIMLOOP_TIME = "ANIMLOOP_TIME";

        /// <summary>
        /// 末日的胜利击杀英雄数量
        /// </summary>
        public static string LUA_PARAM_VICTORY_KILLHERONUM = "PVE_VICTORY_KILLHERONUM";

        /// <summary>
        /// 末日的胜利击杀小兵数量
        /// </summary>
        public static string LUA_PARAM_VICTORY_KILLSOLIDERNUM = "PVE_VICTORY_KILLSOLIDERNUM";

        /// <summary>
        /// 间接击杀频率
        /// </summary>
        public static string LUA_PARAM_INDIRECT_KILL_INTERVAL_TIME = "INDIRECT_KILL_INTERVAL_TIME";

        /// <summary>
        /// 死亡每次增加货币的数量
        /// </summary>
        public static string LUA_PARAM_DEADADDTIEN_PERMIN_TIME = "DEADADDTIEN_PERMIN";

        /// <summary>
        /// 死亡每波要增加货币的次数
        /// </summary>
        public static string LUA_PARAM_DEADADDTIEN_LOOPTIME_TIME = "DEADADDTIEN_LOOPTIME";

        /// <summary>
        /// 末日进入战场的loading的时候增加货币的开启时间
        /// </summary>
        public static string LUA_PARAM_DEADADDTIEN_STARTTIME_TIME = "DEADADDTIEN_STARTTIME";

        /// <summary>
        /// 进入攻击时的偏差角度参数
        /// </summary>
        public static string LUA_PARAM_MOVE_ATTACK_ANGLE = "MOVE_ATTACK_ANGLE";

        /// <summary>
        /// 杀戮者杀戮n
        /// </summary>
        public static string LUA_PARAM_KILL_SPREE_NUM = "KILL_SPREE_NUM";

        /// <summary>
        /// 杀戮者连续杀戮n
        /// </summary>
        public static string LUA_PARAM_DOMINATING_NUM = "DOMINATING_NUM";

        /// <summary>
        /// 杀戮者可怕的杀戮
        /// </summary>
        public static string LUA_PARAM_WICKED_SICK_NUM = "WICKED_SICK_NUM";

        /// <summary>
        /// 杀戮者无敌的杀戮
        /// </summary>
        public static string LUA_PARAM_GOD_LIKE_NUM = "GOD_LIKE_NUM";

        /// <summary>
        /// Key for the fifth and highest kill-streak threshold, after KILL_SPREE, DOMINATING,
        /// WICKED_SICK and GOD_LIKE.
        /// </summary>
        public static string LUA_PARAM_HOLY_SHIT_NUM = "HOLY_SHIT_NUM";

        /// <summary>
        /// 冲天者冲天排名最低点
        /// </summary>
        public static string LUA_PARAM_MIN_SCORE_TIANTI = "MIN_SCORE_TIANTI";

        /// <summary>
        /// 攻宠最多拥有几页铭文页
        /// </summary>
        public static string LUA_PARAM_MAX_INSCRIPTION_PAGE_NUM = "Max_Spell_Page_Num";

        /// <summary>
        /// 购买体力能够给予多少体力
        /// </summary>
        public static string LUA_PARAM_POWER_NUM_PER_BUY = "Power_Num_Per_Buy";

        /// <summary>
        /// PVE大厅显示最大分数
        /// </summary>
        public static string LUA_PARAM_MAX_SCORE_PVE = "MAX_SCORE_PVE";

        /// <summary>
        /// 1v1所有英雄天梯显示分数最大值
        /// </summary>
        public static string LUA_PARAM_MAX_SCORE_1V1 = "MAX_SCORE_1V1";

        /// <summary>
        /// 2v2大厅显示最大分数
        /// </summary>
        public static string LUA_PARAM_MAX_SCORE_2V2 = "MAX_SCORE_2V2";

        /// <summary>
        /// 3v3大厅显示最大分数
        /// </summary>
        public static string LUA_PARAM_MAX_SCORE_3V3 = "MAX_SCORE_3V3";

        /// <summary>
        /// 3V3PRO大厅显示最大分数
        /// </summary>
        public static string LUA_PARAM_MAX_SCORE_PRO = "MAX_SCORE_PRO";

        /// <summary>
        /// 跳满上限能赢得的银币
        /// </summary>
        public static string LUA_PARAM_JUMP_CHARGE = "Qucik_Jump_Charge";

        /// <summary>
        /// 服务器设定隐身的字符串
        /// </summary>
        public static string LUA_PARAM_SERVER_INVISIBLE = "SERVER_INVISIBLE";

        /// <summary>
        /// 服务器设定邀请对方进入战场的字符串
        /// </summary>
        public static string LUA_PARAM_SERVER_ROLEVISIBLE = "SERVER_ROLEVISIBLE";

        /// <summary>
        /// 服务器设定邀请队伍自己进入战场的字符串
        /// </summary>
        public static string LUA_PARAM_SERVER_LEVELVISIBLE = "SERVER_LEVELVISIBLE";

        /// <summary>
        /// 服务器设定数据安全的控制字符串
        /// </summary>
        public static string LUA_PARAM_CLIENT_DATASAFE = "CLIENT_DATASAFE";

        /// <summary>
        /// 临时激活码奖励ID
        /// </summary>
        public static string LUA_PARAM_ACTIVATIONCODE = "ACTIVATIONCODE";

        /// <summary>
        /// 推送消息1的标志
        /// </summary>
        public static string LUA_PARAM_PUSHMESSAGEID1 = "PUSHMESSAGEID1";

        /// <summary>
        /// 推送消息的标志
        /// </summary>
        public static string LUA_PARAM_PUSHMESSAGEID2 = "PUSHMESSAGEID2";

        /// <summary>
        /// 推送消息1的推送时间
        /// </summary>
        public static string LUA_PARAM_PUSHMESSAGETIME1 = "PUSHMESSAGETIME1";

        /// <summary>
        /// 推送消息2的推送时间
        /// </summary>
        public static string LUA_PARAM_PUSHMESSAGETIME2 = "PUSHMESSAGETIME2";

        /// <summary>
        /// 最大超能值，达到之后超能图标闪烁并可以使用超能
        /// </summary>
        public static string LUA_PARAM_MAX_SUPERPOINT = "MAX_SUPERPOINT";

        /// <summary>
        /// 英雄闪烁cd
        /// </summary>
        public static string LUA_PARAM_FLASH_CD = "FLASH_CD";

        /// <summary>
        /// 暴露时长
        /// </summary>
        public static string LUA_PARAM_EXPOSETIME = "EXPOSETIME";

        /// <summary>
        /// 暴露概率百分比
        /// </summary>
        public static string LUA_PARAM_EXPOSERATE = "EXPOSERATE";

        /// <summary>
        /// 自动学习技能间隔时间
        /// </summary>
        public static string LUA_PARAM_AUTOLEARNSKILL_TIME = "AUTOLEARNSKILL_TIME";

        /// <summary>
        /// 自动购买道具间隔时间
        /// </summary>
        public static string LUA_PARAM_AUTOBUYITEM_TIME = "AUTOBUYITEM_TIME";

        /// <summary>
        /// 指导模式开始购买道具
        /// </summary>
        public static string LUA_PARAM_AUTOSTART_SONITEM = "AUTOSTART_SONITEM";

        /// <summary>
        /// 读取角色模型的根结点名称
        /// </summary>
        public static string PLAYER_ROOT_NAME = "Dummy_root";

        /// <summary>
        /// 角色模型的脚底节点名称
        /// </summary>
        public static string PLAYER_FOOT_NAME = "Dummy_foot";

        /// <summary>
        /// 角色模型的中心节点名称
        /// </summary>
        public static string PLAYER_CENTER_NAME = "Dummy_center";

        /// <summary>
        /// 角色模型的头部节点名称
        /// </summary>
        public static string PLAYER_HEAD_NAME = "Dummy_head";

        /// <summary>
        /// 角色模型的攻击节点名称
        /// </summary>
        public static string PLAYER_ATTACK_NAME = "Dummy_attack";

        /// <summary>
        /// 场景的地基结点名称
        /// </summary>
        public static string MAP_GROUND_NAME = "Dummy_ground";

        /// <summary>
        /// 绑定的结点统一放在一个大结点下
        /// 这样子方便我们查找绑定对象
        /// </summary>
        public static string BIND_OBJECT_ROOT_NAME = "bind_objects";

        /// <summary>
        /// 绑定在英雄头上ui的根节点名字
        /// </summary>
        public static string UI_ROOT_NODE_NAME = "player_ui_root";

        /// <summary>
        /// 技能的追踪目标节点的名字
        /// </summary>
        public static string CHASE_OBJECT_NAME = "chaseObject";

        #region Lua公用

        /// <summary>
        /// 常驻内存的资源组名字
        /// </summary>
        public static string COMMON_RES_GROUP_NAME = "Common";

        /// <summary>
        /// Lua调用添加英雄的脚本名称
        /// </summary>
        public static string COMMON_LUA_ADDROLE_SC = "SelectAddRole";

        /// <summary>
        /// Lua添加英雄标题到选择英雄界面的函数名称
        /// </summary>
        public static string COMMON_LUA_ADDROLE_FN = "SelectRoleID";

        /// <summary>
        /// HUD字符串委托的统一消息代码
        /// </summary>
        public static string GAME_DELEGATE_HUDTEXT = "OnHUDTextAdd";

        /// <summary>
        /// 添加UI跟随目标的统一消息代码
        /// </summary>
        public static string GAME_DELEGATE_HUDTARGET = "OnAddUIFllowTarget";

        /// <summary>
        /// 同步屏蔽英雄标识的统一消息代码
        /// </summary>
	    public static string GAME_DELEGATE_PLAYER_VISIBLE = "OnPlayerVisibleChanged";

        /// <summary>
        /// 飘血消息的结构
        /// </summary>
        public struct STGameDelegateHUDTextAddParam
        {
            /// <summary>
            /// 目标对象，可以为空，为空则说明是大厅飘血UI
            /// </summary>
            public System.Object obj;

            /// <summary>
            /// 从上到下飘血颜色，满血黑到死亡红
            /// </summary>
            public Color c;

            /// <summary>
            /// 信息停留时间
            /// </summary>
            public float stayDuration;

            /// <summary>
            /// 飘血UI应该出现坐标，后面我们将直接无视这个坐标产生轨迹跟随产生拉伸特效
            /// </summary>
            public Vector3 srcPos;

            /// <summary>
            /// 飘血UI轨迹变化的结束坐标，只需要一个坐标进行拉伸变换
            /// </summary>
            public Vector3 destPos;
        } // end STGameDelegateHUDTextAddParam
        #endregion
        // end Lua公用

        public void Dispose()
        {
        }
    } // end Global
} // end selneRo.Project.Assets.Scripts.DataManager
