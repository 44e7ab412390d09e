/*
 * Maps UI screens, small widgets, three atlases and one effect to path strings, as public static
 * string fields of the partial UIDefine class, so callers name a panel by field instead of
 * repeating a literal path. Almost every value is UIPrefabPath followed by a folder-and-name
 * suffix; PVEModePrefab, the atlas names and BattleLoadingEffect are written in full without that
 * prefix. The fields are neither const nor readonly, so each is computed once during static
 * initialization and may be reassigned by any code later. StorePanel is the only member with
 * logic.
 */
using Instance;

namespace selneRo.Project.UIScript
{
    public partial class UIDefine
    {
        /// <summary>
        /// Written as a full literal instead of UIPrefabPath plus a suffix, so changing
        /// UIPrefabPath does not move this path.
        /// </summary>
        public static string PVEModePrefab = "UIPrefab/PVEModePanel";

        /// <summary>
        /// For example, with UIPrefabPath equal to "UI/", PlayerPrefab becomes
        /// "UI/Player/PlayerPanel" and keeps that value if UIPrefabPath is reassigned later. A null
        /// prefix concatenates as an empty string, leaving only "Player/PlayerPanel".
        /// </summary>
        public static string PlayerPrefab = UIPrefabPath + "Player/PlayerPanel";
        public static string EquipListPrefab = UIPrefabPath + "Player/EquipListPanel";
        public static string PlayerInfoPrefab = UIPrefabPath + "Player/PlayerInfoPanel";

        /// <summary>
        /// Field suffixes vary across this class (Prb, Prefab, or none as in LoadingGrayPanel), so
        /// searching for an entry by suffix misses some of them, while searching by the path text
        /// finds them all.
        /// </summary>
        public static string LoadingPanelPrb = UIPrefabPath + "CommonPrefab/LoadingPanel";
        public static string LoadingGrayPanel = UIPrefabPath + "CommonPrefab/LoadingGrayPanel";
        public static string LoginPrefab = UIPrefabPath + "MainInterface/LoginPanel";
        public static string GameActivePrefab = UIPrefabPath + "MainInterface/GameActive"; 
        public static string LoginRegMgr_LYPrb = UIPrefabPath + "MainInterface/LoginRegMgr_LY";
        public static string CreateMasterPrefab =  UIPrefabPath + "MainInterface/CreateMaster/CreateMasterPanel";

        /// <summary>
        /// ChangeHeadPrefab and ChangeNamePrefab sit under CharInfo/Decoration, the same folder as
        /// CharInfoDecorationPrefab further down.
        /// </summary>
        public static string ChangeHeadPrefab = UIPrefabPath + "MainInterface/CharInfo/Decoration/ChangeHeadPanel";
        public static string ChangeNamePrefab = UIPrefabPath + "MainInterface/CharInfo/Decoration/ChangeNamePanel";

        /// <summary>
        /// The three tip variants differ only by a 2v2 or 3v3 file suffix. The field names use an
        /// uppercase V while the paths use a lowercase v, so keep the path casing as written.
        /// </summary>
        public static string DetailInfoTipPanelPrefab = UIPrefabPath + "BattleView0613/DetailInfoTipPanel";
        public static string DetailInfoTipPanelPrefab2V2 = UIPrefabPath + "BattleView0613/DetailInfoTipPanel2v2";
        public static string DetailInfoTipPanelPrefab3V3 = UIPrefabPath + "BattleView0613/DetailInfoTipPanel3v3";

        /// <summary>
        /// Of these four, only CombatModePrefab adds a subfolder (PVP_Mode), which it shares with
        /// CombatMatchWaitPrefab further down.
        /// </summary>
        public static string MainHallPrefab = UIPrefabPath + "MainHallPanel";
        public static string CombatModePrefab = UIPrefabPath + "PVP_Mode/CombatModePanel";
        public static string MainHallSubViewPrefab = UIPrefabPath + "MainHallSubView";
        public static string UpdatePanelPrefab = UIPrefabPath + "UpdatePanel";
       
        /// <summary>
        /// Both share the Teach folder, while TeachPanelPrefab further down sits under
        /// MainInterface instead.
        /// </summary>
        public static string NewPlayerChoicePrefab = UIPrefabPath + "Teach/PlayerChoicePanel";
        public static string TeachFinishPrefab = UIPrefabPath + "Teach/TeachFinishPanel";

        /// <summary>
        /// BuyPowerPrefab shares MainInterface/Power with CheckPowerPrefab. The two store confirm
        /// fields after it are named like panels but hold paths like every other entry.
        /// </summary>
        public static string BuyPowerPrefab = UIPrefabPath + "MainInterface/Power/BuyPowerPanel";
        public static string StoreBuyConfirmPanel = UIPrefabPath + "MainInterface/Store/StoreBuyConfirmPanel";
        public static string StoreBuyManyConfirmPanel = UIPrefabPath + "MainInterface/Store/StoreBuyManyConfirmPanel";

        /// <summary>
        /// WeaponCameraPrb and TreasureCameraPrefab point at assets named as cameras rather than
        /// panels, in the same MainInterface/Store folder.
        /// </summary>
        public static string StoreAvatarPrb = UIPrefabPath + "MainInterface/Store/StoreAvatarPanel";
        public static string WeaponCameraPrb = UIPrefabPath + "MainInterface/Store/WeaponViewCamera";
        public static string ChargePanelPrb = UIPrefabPath + "MainInterface/ChargePanel/ChargePanel";
        public static string MonthCardDescPrb = UIPrefabPath + "MainInterface/Store/MonthCardDescPanel";
        public static string BuyMonthCardPrb = UIPrefabPath + "MainInterface/Store/BuyMonthCardPanel";

        public static string SelectHeroAvatarPrb = UIPrefabPath + "MainInterface/SelectHeroPanel/SelectHeroAvatarPanel";
        /// <summary>
        /// heroDescriptionPrb starts lowercase and is a separate field from HeroDescriptionPrefab
        /// below, which points to Store/StoreHeroInfoPanel. C# names are case-sensitive, so the two
        /// are not interchangeable.
        /// </summary>
        public static string heroDescriptionPrb = UIPrefabPath + "MainInterface/HeroDescriptionPanel";

        /// <summary>
        /// These Store entries use a top-level Store folder, whereas StoreAvatarPrb and
        /// MonthCardDescPrb use MainInterface/Store; both folders are in use here.
        /// </summary>
        public static string StoreHeroPrefab = UIPrefabPath + "Store/StoreHeroPanel";
        public static string StorePropPrefab = UIPrefabPath + "Store/StorePropPanel";
        public static string BagPanel = UIPrefabPath + "BagPanel";
        public static string LevelMapPrefab = UIPrefabPath + "LevelMapPanel";
        public static string CharInfoPrefab = UIPrefabPath + "MasterInfoPanel";
        public static string ArrangementPrefab = UIPrefabPath + "ArrangementPanel";
        public static string SelectHeroPrefab = UIPrefabPath + "MainInterface/SelectHeroPanel/SelectHeroPanel";
        /// <summary>
        /// BattleShopPrefab and ArenaShopPrefab both end in BattleShopPanel but sit in different
        /// folders, so they are two distinct paths. Shop_SellConfirmPanelPrb shares
        /// BattleShopPrefab's folder.
        /// </summary>
        public static string BattleShopPrefab = UIPrefabPath + "BattleShop0613/BattleShopPanel";
        public static string Shop_SellConfirmPanelPrb = UIPrefabPath + "BattleShop0613/ShopSellPrompt";
        public static string ArenaShopPrefab = UIPrefabPath + "BattleShop/BattleShopPanel";

        
        /// <summary>
        /// The six message and input dialogs sit directly under the prefix with no subfolder.
        /// </summary>
        public static string MessageOKPrefab = UIPrefabPath + "MessageOKPanel";
        public static string MessageSelPrefab = UIPrefabPath + "MessageSelPanel";
        public static string MessageOKLittlePrefab = UIPrefabPath + "MessageOKLittlePanel";
        public static string MessageCheckPrefab = UIPrefabPath + "MessageCheckPanel";
        public static string MessageWaitPrefab = UIPrefabPath + "MessageWaitPanel";
        public static string InputPrefab = UIPrefabPath + "InputPanel";
        
        /// <summary>
        /// Holds the same string as SelectNationalityPrefab below. Because both are separate
        /// mutable fields, reassigning one leaves the other unchanged.
        /// </summary>
        public static string SelectCountryPrefab = UIPrefabPath + "MainInterface/Country/SelectCountryPanel";
        public static string BuyPromptPrefab = UIPrefabPath + "DiamondPromptPanel";

        /// <summary>
        /// Shares MainInterface/GroupInvite with GroupInvitePrefab and MsgInvitePrefab further
        /// down.
        /// </summary>
        public static string InviteMessagePrefab = UIPrefabPath + "MainInterface/GroupInvite/InviteMessagePanel";

        public static string CheckPowerPrefab = UIPrefabPath + "MainInterface/Power/CheckPowerPanel";

        /// <summary>
        /// All six hero-management paths share MainInterface/HeroManage, with Prb and Prefab
        /// suffixes mixed inside the group.
        /// </summary>
        public static string HeroManagePanelPrb = UIPrefabPath + "MainInterface/HeroManage/HeroManagePanel";
        public static string HeroGemManagePrefab = UIPrefabPath + "MainInterface/HeroManage/HeroGemManagePanel";
        public static string HeroTalentManagePrefab = UIPrefabPath + "MainInterface/HeroManage/HeroTalentManagePanel";
        public static string HeroWeaponManagePanelPrb = UIPrefabPath + "MainInterface/HeroManage/HeroWeaponManagePanel";
        public static string HeroSkillManagePanelPrb = UIPrefabPath + "MainInterface/HeroManage/HeroSkillManagePanel";
        public static string HeroSkinManagePanelPrb = UIPrefabPath + "MainInterface/HeroManage/HeroSkinManagePanel";

        public static string ServerInfoPrefab = UIPrefabPath + "ServerInfoPanel";
        /// <summary>
        /// The three BattleEnd folder entries are separate paths from BattleEnd_1v1_Prefab and its
        /// siblings, which live under BattleView.
        /// </summary>
        public static string BattleEnd_Common_Prefab = UIPrefabPath + "BattleEnd/BattleEndPanel_Common";
        public static string BattleEnd_PVE_Prefab = UIPrefabPath + "BattleEnd/BattleEndPanel_PVE";
        public static string BattleEnd_PVP_Prefab = UIPrefabPath + "BattleEnd/BattleEndPanel_PVP";
        public static string RegistPanelPrefab = UIPrefabPath + "MainInterface/RegisterPanel";

        /// <summary>
        /// These four rank paths share the Rank folder, as do PVEChallengePrefab and
        /// RankLoadingPrefab below. RankMainPrefab and PlayerRankPrefab sit under MainInterface
        /// instead.
        /// </summary>
        public static string RankChallengePrefab = UIPrefabPath + "Rank/RankChallengePanel";
        public static string PVERankLogPrefab = UIPrefabPath + "Rank/PVERankLogPanel";
        public static string RankRewardPrefab = UIPrefabPath + "Rank/RankRewardPanel";
        public static string RankListPrefab = UIPrefabPath + "Rank/RankListPanel";
        public static string SettingPanelPrefab = UIPrefabPath + "SettingPanel";
        public static string StrengthenPanelPrefab = UIPrefabPath + "StrengthenPanel";
        public static string WashPanelPrefab = UIPrefabPath + "WashPanel";
        public static string MissionRewardPrefab = UIPrefabPath + "MissionReward/MissionRewardPanel";
        public static string SocialPrefab = UIPrefabPath + "Social/SocialPanel";
        public static string MailPanelPrefab = UIPrefabPath + "Mail/MailPanel";
        public static string StoreHeroLevelUpPrefab = UIPrefabPath + "StoreHeroLevelUpPanel";
        public static string PlayerDepotPrefab = UIPrefabPath + "PlayerDepot/PlayerDepotPanel";
        public static string ShowBoxContentPrefab = UIPrefabPath + "Store/ShowBoxContentPanel";
        public static string HeroDescriptionPrefab = UIPrefabPath + "Store/StoreHeroInfoPanel";

        //5.20 统一匹配新版本 ---------------------
        public static string RoomPanel_Prefab = UIPrefabPath + "Room/RoomPanel";
        /// <summary>
        /// Shares the Room folder with RoomPanel_Prefab just above.
        /// </summary>
        public static string InviteListPrefab = UIPrefabPath + "Room/InviteListPanel";
        public static string CombatMatchWaitPrefab = UIPrefabPath + "PVP_Mode/CombatMatchWaitPanel";
        /// <summary>
        /// PVEChallengePrefab is in Rank while PVERoomPrefab is in MainInterface, so PVE screens
        /// are spread over several folders.
        /// </summary>
        public static string PVEChallengePrefab = UIPrefabPath + "Rank/PVEChallengePanel";
        public static string PVERoomPrefab = UIPrefabPath + "MainInterface/PVERoomPanel";
        public static string AmuletPanelPrefab = UIPrefabPath + "AmuletSystem/AmuletPanel";
        public static string AmuletEquipPanelPrefab = UIPrefabPath + "AmuletSystem/AmuletEquipPanel";
        public static string InscriptionMainPrefab = UIPrefabPath + "MainInterface/Inscription/InscriptionMainPanel";

        public static string GemMainPrefab = UIPrefabPath + "MainInterface/Gem/GemMainPanel";
        //--------------------------------------
        public static string NearPanelPrefab = UIPrefabPath + "Near/NearPanel";
        
        //新版本ui
        public static string HeroPanelPrefab = UIPrefabPath + "MainInterface/CharInfo/CharInfoHeroPanel";
        public static string SuggestPanelPrefab = UIPrefabPath + "MainInterface/UserSuggestion/UserSuggestPanel";
        public static string PackageAwardPanelPrb = UIPrefabPath + "MainInterface/PackageAward/PackageAwardPanel";
        /// <summary>
        /// TreasurePrefab and TreasureResultPrefab share MainInterface/Treasure, while the treasure
        /// camera sits in MainInterface/Store.
        /// </summary>
        public static string TreasurePrefab = UIPrefabPath + "MainInterface/Treasure/TreasurePanel";
        public static string TreasureResultPrefab = UIPrefabPath + "MainInterface/Treasure/TreasureResultPanel";
        public static string TreasureCameraPrefab = UIPrefabPath + "MainInterface/Store/TreasureCamera";

        public static string TalentPrefab = UIPrefabPath + "MainInterface/Talent/TalentPanel";
        public static string HeroStarPrefab = UIPrefabPath + "MainInterface/Talent/HeroStarPanel";
        //ios新大厅
        public static string MessagePrefab = UIPrefabPath + "MainInterface/Message/MessagePanel";
        public static string TeachPanelPrefab = UIPrefabPath + "MainInterface/TeachPanel";
        public static string MenuPrefab = UIPrefabPath + "MainInterface/MenuPanel";
        public static string ModePrefab = UIPrefabPath + "MainInterface/ModePanel";
        public static string MatchWaitPrefab = UIPrefabPath + "MainInterface/MatchWaitPanel";

        //5.27拆分战斗结束页面 
        public static string BattleEndRewardPrefab = UIPrefabPath + "BattleView/BattleEndRewardPanel";

        /// <summary>
        /// These variants differ only in the 1v1, 2v2 or 3v3 suffix, which is written the same way
        /// in the field name and in the file name, unlike the DetailInfoTipPanel fields above.
        /// </summary>
        public static string BattleEnd_1v1_Prefab = UIPrefabPath + "BattleView/BattleEndPanel_1v1";
        public static string BattleEnd_2v2_Prefab = UIPrefabPath + "BattleView/BattleEndPanel_2v2";
        public static string BattleEnd_3v3_Prefab = UIPrefabPath + "BattleView/BattleEndPanel_3v3";
        public static string LadderBattleEndPrefab = UIPrefabPath + "BattleView/LadderBattleEndPanel";
        public static string BattleReportPrefab = UIPrefabPath + "BattleView/ReportPanel"; //5.27新增战报
        public static string GodBattleEndPrefab = UIPrefabPath + "BattleView/GodBattleEndPanel"; //天神杯
        public static string BattleNoticePrefab = UIPrefabPath + "BattleView/BattleNoticePanel"; //战斗信息栏

        /// <summary>
        /// Lives in the same folder as the DetailInfoTipPanel variants.
        /// </summary>
        public static string BattleCapitulatePrefab = UIPrefabPath + "BattleView0613/GiveUpPanel";//新战斗投降面板
        public static string WeChatPanelPrb = UIPrefabPath + "MainInterface/WeChatShare/WeChatPanel";

        /// <summary>
        /// FriendsPrefab and GroupModePrefab share MainInterface/Friends.
        /// </summary>
        public static string FriendsPrefab = UIPrefabPath + "MainInterface/Friends/FriendsPanel";
        public static string GroupModePrefab = UIPrefabPath + "MainInterface/Friends/GroupModePanel";
        //新大厅

        public static string RankMainPrefab =  UIPrefabPath + "MainInterface/Rank/RankMainPanel";

        /// <summary>
        /// These four share MainInterface/CharInfo, except CharInfoDecorationPrefab, which goes one
        /// level deeper into Decoration alongside the change-head and change-name panels.
        /// </summary>
        public static string CharInfoMainPrefab = UIPrefabPath + "MainInterface/CharInfo/CharInfoMainPanel";
	    public static string CharInfoDataPrefab = UIPrefabPath + "MainInterface/CharInfo/CharInfoDataPanel";
	    public static string CharInfoDecorationPrefab = UIPrefabPath + "MainInterface/CharInfo/Decoration/CharInfoDecorationPanel";
        public static string CharInfoMsgPrefab = UIPrefabPath + "MainInterface/CharInfo/CharInfoMsgPanel";
        public static string LocalPrefab = UIPrefabPath + "MainInterface/LocalPanel";
        public static string LocalRoomPrefab = UIPrefabPath + "MainInterface/LocalRoomPanel";
        public static string BroadcastPrefab = UIPrefabPath + "MainInterface/BroadcastPanel";
        public static string LoginNoticePrefab = UIPrefabPath + "LoginNotice/LoginNoticePanel";
        public static string StopServiceNoticePrefab = UIPrefabPath + "LoginNotice/StopServicePanel";

        public static string GroupInvitePrefab = UIPrefabPath + "MainInterface/GroupInvite/GroupInvitePanel";
        public static string MsgInvitePrefab   = UIPrefabPath + "MainInterface/GroupInvite/MsgInvitePanel";

        public static string PlayerRankPrefab = UIPrefabPath + "MainInterface/RankPanel";


        public static string DailyRewardPrefab = UIPrefabPath + "MainInterface/DailyReward/DailyRewardPanel";
        public static string WarningPanelPrefab = UIPrefabPath + "MainInterface/WarningPanel";
        /// <summary>
        /// The three custom-room paths share MainInterface/CustomRoom.
        /// </summary>
        public static string RoomListPanelPrb = UIPrefabPath + "MainInterface/CustomRoom/RoomListPanel";
        public static string CreateRoomPanelPrb = UIPrefabPath + "MainInterface/CustomRoom/CreateRoomPanel";
        public static string CustomRoomPanelPrb = UIPrefabPath + "MainInterface/CustomRoom/CustomRoomPanel";
        public static string ChatPanelPrb = UIPrefabPath + "ChatSystem/ChatPanel";
        /// <summary>
        /// The Corps fields point into a Team folder, at TeamPanel and TeamManagePrompt, so the
        /// field names and asset names use different words.
        /// </summary>
        public static string CorpsPanelPrefab = UIPrefabPath + "MainInterface/Team/TeamPanel";
        public static string CorpsMemberMgrPrefab = UIPrefabPath + "MainInterface/Team/TeamManagePrompt";

        /// <summary>
        /// Same string as SelectCountryPrefab above, so both names resolve to one path.
        /// </summary>
        public static string SelectNationalityPrefab = UIPrefabPath + "MainInterface/Country/SelectCountryPanel";

        /// <summary>
        /// Both ban-pick paths share MainInterface/SelectHero_Ban, a different folder from the
        /// SelectHeroPanel folder used by SelectHeroPrefab.
        /// </summary>
        public static string BanSelHeroPrefab = UIPrefabPath + "MainInterface/SelectHero_Ban/BanPickHeroPanel";
        public static string BanSelHeroAvatarPrb = UIPrefabPath + "MainInterface/SelectHero_Ban/BanPickAvatarList";

        /// <summary>
        /// These small element paths, the two icons and the click animation, sit directly under the
        /// prefix.
        /// </summary>
        public static string BuffIconPrefab = UIPrefabPath + "BuffIcon";
        public static string EquipmentIconPrefab = UIPrefabPath + "EquipmentIcon";
        public static string ButtonClickAnimPrefab = UIPrefabPath + "ButtonClickAnim";

        public static string StoreItem = UIPrefabPath + "StoreItem";
        public static string SeH_HeroItem = UIPrefabPath + "SeH_HeroItem";

        public static string RankLoadingPrefab = UIPrefabPath +  "Rank/RankLoadingPrefab";
        /// <summary>
        /// Shares the Rank folder with RankLoadingPrefab, whose asset name itself ends in Prefab.
        /// </summary>
        public static string RankListItem_iPhone5 = UIPrefabPath + "Rank/RankListItem_iPhone5";

        public static string FlyGoldPrefab = UIPrefabPath + "FlyGoldPrefab";
        
        
        public static string NormalLabelPrefab = UIPrefabPath + "NormalLabel";
        
        /// <summary>
        /// The atlas entries are bare names with no folder and no UIPrefabPath prefix, unlike the
        /// prefab paths above.
        /// </summary>
        public static string HeroHeadAtlas = "HeroHeadAtlas";
        public static string SkillIconAtlas = "SkillIconAtlas";
        public static string BattleDynamicAtlas = "BattleDynamicAtlas";
        
        /// <summary>
        /// Read-only property: it has a getter but no setter, so callers cannot assign StorePanel
        /// directly.
        /// </summary>
        public static string StorePanel
        {
            get
            {
                // The float cast makes this a floating-point division. A 1920 by 1080 screen gives
                // about 1.78 instead of the integer 1, and a zero height yields infinity or NaN
                // instead of an exception.
                float ratio = (float)(UnityEngine.Screen.width) / UnityEngine.Screen.height;
                // Because the field is read here on each call, reassigning StorePanelPrefab
                // changes what later reads of StorePanel return.
                return StorePanelPrefab;
            }
        }

        /// <summary>
        /// 其他暂时未分类的Prefab
        /// </summary>
        public static string BattleLoadingEffect = "UIEffect/BattleLoadingEffect";
    }
}
