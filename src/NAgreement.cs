/*
 * Gathers the program's shared string keys into one static class, grouped by regions into scene
 * and panel names, data keys, server request names, pushed-message names, tip keys, event and
 * data-binding keys, red-dot keys and listener keys. No member holds state or runs logic; each one
 * is a public const string, so other code reads it as NAgreement.Name and the compiler copies the
 * literal into that code. Because the copy happens at compile time, a changed value reaches
 * another assembly only after that assembly is rebuilt. Two keys match only through their values,
 * not their names, and many names here do not spell out their values.
 */
using UnityEngine;



/// <summary>
/// A static class cannot be created or inherited, so these constants are all it offers. Being const
/// rather than static readonly, each value also works as a switch case label or an attribute
/// argument. Duplicate names would not compile, but duplicate values are allowed and do occur
/// further down.
/// </summary>
public static class NAgreement
{
    #region NEvent

    /// <summary>
    /// The four scene keys use lower camel case with no leading underscore, unlike the underscored
    /// event keys later in the class. A literal written elsewhere must keep this exact spelling and
    /// case to equal one of them.
    /// </summary>
    public const string nSceneName = "sceneName";
    public const string nSceneLoadMode = "sceneLoadMode";
    public const string nSceneNextData = "sceneNextData";
    public const string nSceneData = "sceneData";



    /// <summary>
    /// The two load keys differ only by the "Async" suffix, so "LoadLevel" is a prefix of
    /// "LoadLevelAsync". A StartsWith("LoadLevel") test is true for both values, while an equality
    /// test tells them apart.
    /// </summary>
    public const string nLoadLevel = "LoadLevel";
    public const string nLoadLevelAsync = "LoadLevelAsync";

    /// <summary>
    /// Scene names in this group carry an "S" before the word, as in "SMain", "SLobby" and
    /// "SLogin"; the combat scene below is the one that breaks this pattern.
    /// </summary>
    public const string nSMain = "SMain";//主场景

    public const string nSIpHost = "SIpHost";//架设ip主机

    public const string nSLobby = "SLobby";//主菜单

    public const string nSLogin = "SLogin";//登录

    public const string nSLoading = "SLoading";//加载界面

    public const string nSCartoon = "SCartoon";//动画

    /// <summary>
    /// The name follows the nS pattern, but the value is plain "Level" with no "S". Text built as
    /// "S" + "Level" gives "SLevel", which does not equal this constant.
    /// </summary>
    public const string nSLevel = "Level";//战斗场景

    public const string nSUpdate = "SUpdate";//下载界面

    /// <summary>
    /// From here to nNextPName the values start with "P" and carry no "UI". nNextPName holds
    /// "NPName", which is nPName's value with "N" in front, not the words of its own name.
    /// </summary>
    public const string nPInit = "PInit";

    public const string nPHomePage = "PHomePage";

    public const string nPName = "PName";

    /// <summary>
    /// nPDoubleOpen and nPDoubleOpenNew have the same comment but hold different strings,
    /// "PDoubleOpen" and "PDoubleOpenNew", so they are two separate keys. The first is a prefix of
    /// the second.
    /// </summary>
    public const string nPDoubleOpen = "PDoubleOpen";//面板关闭设置双目标开启

    public const string nPDoubleOpenNew = "PDoubleOpenNew";//面板关闭设置双目标开启

    public const string nPDirect = "PDirect";//直接开启指定面板

    public const string nPMode = "PMode";

    public const string nNextPName = "NPName";

    /// <summary>
    /// From here on, panel values mostly carry a "UI" prefix even where the constant name drops it.
    /// For example, nResultVictory holds "UIResultVictory" and nProfit further down holds
    /// "UIProfit".
    /// </summary>
    public const string nUIDropReward = "UIDropReward";//战斗结算面板
    public const string nUIPlayerControl = "UIPlayerControl";
    public const string nUIGameMenu = "UIGameMenu";//游戏内菜单
    public const string nUIVideoResult = "UIVideoResult";//录像结算面板
    public const string nResultVictory = "UIResultVictory";//胜利结算
    /// <summary>
    /// ResultFailure, ResultQuit, ResultEnd and UIAnylizeData lack the "n" prefix their neighbours
    /// use. They are still ordinary public constants, and callers must use these names exactly as
    /// written.
    /// </summary>
    public const string ResultFailure = "UIResultFailure";//失败结算
    public const string ResultQuit = "UIResultQuit";//退出结算
    public const string ResultEnd = "UIResultEnd";//未知结算
    public const string UIAnylizeData = "UIAnylizeData";//各玩家数据

    /// <summary>
    /// nGameUIPanel holds "UIGameUIPanel" and nPanelCombo holds "UIPanelCombo". In both cases the
    /// value puts "UI" first, so it cannot be rebuilt by copying the constant name without its "n".
    /// </summary>
    public const string nUIPanelBoss = "UIPanelBoss";
    public const string nUIStageType = "UIStageType";
    public const string nGameUIPanel = "UIGameUIPanel";
    public const string nPanelCombo = "UIPanelCombo";


    #region MINGC_UI_PANEL

    /// <summary>
    /// Region labels such as MINGC_UI_PANEL and LOGIN_UI_PANEL only fold code in the editor and
    /// create no scope. Every constant is reached directly on the class, whichever region it sits
    /// in.
    /// </summary>
    public const string nUIInputControl = "UIInputControl";//输入控制器
    public const string nUIWaiting = "UIWaiting";//等待界面界面

    #region LOGIN_UI_PANEL

    /// <summary>
    /// Login-flow panel keys. For each one the value equals the name without its leading "n";
    /// nUILoginUI, for example, holds "UILoginUI".
    /// </summary>
    public const string nUILoginUI = "UILoginUI";
    public const string nUILoginBG = "UILoginBG";
    public const string nUIDownload = "UIDownload";
    public const string nUILoading = "UILoading";
    public const string nUILoginGame = "UILoginGame";
    public const string nUIInputName = "UIInputName";
    public const string nUILoginNotice = "UILoginNotice";

    #endregion



    #region LOBBY_UI_PANEL

    /// <summary>
    /// Lobby panel keys follow the same rule of dropping the leading "n", as in nUILobbyMap giving
    /// "UILobbyMap". The exceptions in this region are nProfit, nUIPlayerInfoPanel and nMemberInfo,
    /// which are noted where they appear.
    /// </summary>
    public const string nUILobbyPlayer = "UILobbyPlayer";
    public const string nUILobbyMenu = "UILobbyMenu";
    public const string nUILobbyMap = "UILobbyMap";


    public const string nUICardPackage = "UICardPackage";
    public const string nUICardInfo = "UICardInfo";
    public const string nUICardDetail = "UICardDetail";
    public const string nUIStuffPackage = "UIStuffPackage";
    public const string nUIConsumePackage = "UIConsumePackage";
    public const string nUIAddExp = "UIAddExp";


    public const string nUILevelMap = "UILevelMap";
    public const string nUILevelInfo = "UILevelInfo";
    public const string nProfit = "UIProfit";
    public const string nUISoldPanel = "UISoldPanel";
    public const string nUIDetailsinformation = "UIDetailsinformation";
    public const string nUIComposePanel = "UIComposePanel";
    public const string nUIPlayerLevelUp = "UIPlayerLevelUp";
    /// <summary>
    /// The name has no "Lua", but the value is "UILuaPlayerInfoPanel". Dropping the "n" from the
    /// name gives "UIPlayerInfoPanel", which is not this key. Most later "Lua" panels, such as
    /// nUILuaMail, keep "Lua" in both name and value.
    /// </summary>
    public const string nUIPlayerInfoPanel = "UILuaPlayerInfoPanel";
    public const string nUIMession = "UIMession";
    public const string nUIMessionDay = "UIMessionDay";
    public const string nUIEquipment = "UIEquipment";
    public const string nUIGetHeroWay = "UIGetHeroWay";




    public const string nUIRaidsPanel = "UIRaidsPanel";
    public const string nUIStatisticData = "UIStatisticData";
    public const string nUICardQualityUp = "UICardQualityUp";
    public const string nUISelectActor = "UISelectActor";
    public const string nUIOnLineTeam = "UIOnLineTeam";
    public const string nUIOnLine = "UIOnLine";
    public const string nUIOnLineSelectRoom = "UIOnLineSelectRoom";
    public const string nUILuaMail = "UILuaMail";
    public const string nUIMailReceive = "UIMailReceive";
    public const string nUIGetNewActor = "UIGetNewActor";



    #endregion

    #region Lotto

    /// <summary>
    /// Lotto panel keys. nUIShowLottoAwards, near the end of the lobby region, holds
    /// "UIShowLottoAwards", which is a separate value from nUIGetLottoAwards here.
    /// </summary>
    public const string nUILottoGame = "UILottoGame";
    public const string nUIBecomeLevel = "UIBecomeLevel";
    public const string nUIGetLottoAwards = "UIGetLottoAwards";

    #endregion

    #region Competiont

    /// <summary>
    /// The competition region holds two panel keys whose values equal their names minus the "n".
    /// The online PVP panels, nUILuaOnLinePVP and nUILuaSelectActorPVP, are declared further down
    /// and are separate keys.
    /// </summary>
    public const string nUIPVPPanel = "UIPVPPanel";
    public const string nUIDifficultySelect = "UIDifficultySelect";

    #endregion

    #region Test

    public const string nUITest = "UITest";

    #endregion

    #region QualityUp

    public const string nUIQualityUp = "UIQualityUp";

    #endregion

    #region StarUp

    public const string nUIStarUp = "UIStarUp";

    #endregion



    #region Shop
    /// <summary>
    /// The shop panel and the buy panel are distinct keys. nUISellAllItemPanel below is a third,
    /// separate value.
    /// </summary>
    public const string nUIShop = "UIShop";
    public const string nUIBuyItemPanel = "UIBuyItemPanel";

    #endregion

    #region Barrage
    public const string nUIBarrageSelect = "UIBarrageSelect";
    public const string nUIBarrage = "UIBarrage";
    #endregion


    public const string nUISellAllItemPanel = "UISellAllItemPanel";

    public const string nUIRMBChangeGold = "UIRMBChangeGold";


    public const string nUIPVPBlood = "UIPVPBlood";


    #region 排行榜
    public const string nUILuaRankingList = "UILuaRankingList";
    #endregion


    public const string nUIStarBoxPanel = "UIStarBoxPanel";

    public const string nUIPlayerSetting = "UIPlayerSetting";

    #region 签到
    public const string nUISignIn = "UISignIn";
    #endregion

    #region 试炼
    public const string nUITrial = "UITrial";
    #endregion

    #region 更换头像背景
    public const string nUIChangeIconBg = "UIChangeIconBg";
    #endregion


    public const string nUILuaGodRoad = "UILuaGodRoad";

    public const string nUICommonRule = "UICommonRule";

    public const string nUILuaCommonReward = "UILuaCommonReward";

    public const string nUIRankingUp = "UIRankingUp";

    public const string nUILuaLevelMapBoxShow = "UILuaLevelMapBoxShow";

    public const string nUILuaAutoJungling = "UILuaAutoJungling";

    public const string nUILuaAPVPSelectActor = "UILuaAPVPSelectActor";

    public const string nUILuaChangeIcon = "UILuaChangeIcon";

    public const string nUILuaMainGuildMember = "UILuaMainGuildMember";

    public const string nUILuaGuildManager = "UILuaGuildManager";

    public const string nUILuaApplyGuid = "UILuaApplyGuid";

    public const string nUILuaCreateGuild = "UILuaCreateGuild";

    public const string nUILuaMemberManager = "UILuaMemberManager";
    /// <summary>
    /// nMemberInfo holds "MemberInfo", without the "UI" prefix that the surrounding guild panel
    /// keys carry. Text built as "UI" + "MemberInfo" will not match it.
    /// </summary>
    public const string nMemberInfo = "MemberInfo";
    public const string nUIDonateGetRewards = "UIDonateGetRewards";
    public const string nUIDonateGetHealth = "UIDonateGetHealth";

    public const string nUIGuildMemberMail = "UIGuildMemberMail";

    public const string nUIEditNote = "UIEditNote";

    public const string nUIShowMercenaryCardinfo = "UIShowMercenaryCardinfo";

    public const string nUIMercenarySelectActor = "UIMercenarySelectActor";
    public const string nUIGetGoldMessageBox = "UIGetGoldMessageBox";

    public const string nUIRuneCheckup = "UIRuneCheckup";

    public const string nUILuaMainRune = "UILuaMainRune";

    public const string nUIGuildList = "UIGuildList";

    public const string nUILuaCloister = "UILuaCloister";


    /// <summary>
    /// Talent panel keys. The four "UILuaTalent" values share that prefix, and "UILuaTalent" alone
    /// is a prefix of the other three. nUITalentPropDetail has no "Lua" in either its name or its
    /// value.
    /// </summary>
    public const string nUILuaTalent = "UILuaTalent";

    public const string nUILuaTalentAddPointInfo = "UILuaTalentAddPointInfo";

    public const string nUILuaTalentConditionInfo = "UILuaTalentConditionInfo";

    public const string nUILuaTalentQualityUpInfo = "UILuaTalentQualityUpInfo";

    public const string nUITalentPropDetail = "UITalentPropDetail";

    public const string nUILuaCloisterInfo = "UILuaCloisterInfo";

    public const string nUIGetCheckupResult = "UIGetCheckupResult";
    public const string nUILuaStrengthen = "UILuaStrengthen";

    public const string nUILuaVIPPanel = "UILuaVIPPanel";

    public const string nUICompetitionRankAwards = "UICompetitionRankAwards";

    public const string nUIDemonTowerRankAwards = "UIDemonTowerRankAwards";

    public const string nUILuaPata = "UILuaPata";

    public const string nUISkipLayerDemonTower = "UISkipLayerDemonTower";

    public const string nUIFirstPurchases = "UIFirstPurchases";

    public const string nUIAddUpPutchaseGetHero = "UIAddUpPutchaseGetHero";

    public const string nUIFirstEnterEightDays = "UIFirstEnterEightDays";

    public const string nUIAllActivityPanel = "UIAllActivityPanel";

    public const string nUILuaDayPurchaseBoxShow = "UILuaDayPurchaseBoxShow";




    public const string nUILuaOnLinePVP = "UILuaOnLinePVP";


    public const string nUILuaSelectActorPVP = "UILuaSelectActorPVP";


    public const string nUIShowLottoAwards = "UIShowLottoAwards";




    #endregion

    #region KanPai

    /// <summary>
    /// This is the only key in the KanPai region. Its value keeps both the underscore and the "KP_"
    /// prefix from the name.
    /// </summary>
    public const string nKP_AllMember = "KP_AllMember";

    #endregion

    #endregion NEvent

    #region NData

    #region UI

    /// <summary>
    /// Data keys have no leading underscore, and most equal their names, as with "SelectTeamIndex".
    /// SelectData and SelectRoomer share a comment but remain distinct keys.
    /// </summary>
    public const string SelectTeamIndex = "SelectTeamIndex";//选择队伍
    public const string SelectData = "SelectData";//选择目标或私人房间
    public const string SelectRoomer = "SelectRoomer";//选择目标或私人房间

    public const string ProfitData = "ProfitData";//收入信息

    /// <summary>
    /// CardInfoData and CardInfoDataIndex share a comment but hold different values, and
    /// "CardInfoData" is a prefix of "CardInfoDataIndex".
    /// </summary>
    public const string CardInfoData = "CardInfoData";//卡片信息
    public const string CardInfoDataIndex = "CardInfoDataIndex";//卡片信息

    public const string PlayerRankData = "PlayerRankData";//排行列表


    public const string LoadingType = "LoadingType";//加载类型
    public const string LoadingLobby = "LoadingLobby";//加载Lobby
    public const string ActivitySession = "ActivitySession";

    public const string MainActivity = "MainActivity";

    public const string DirlyActivity = "DirlyActivity";

    public const string TimeActivity = "TimeActivity";

    public const string LevelMopUpData = "LevelMopUpData";//快速扫荡

    public const string EquipmentTypeData = "EquipmentTypeData";//装备位置
    public const string EquipmentIndexData = "EquipmentIndexData";//装备序号
    public const string EquipmentCardInfoPackageData = "EquipmentCardInfoPackageData";//装备卡片包信息
    public const string EquipmentItemInfoData = "EquipmentItemInfoData";//装备道具信息
    public const string EquipmentRankLimitData = "EquipmentRankLimitData";
    public const string EquipmentComposeIdList = "EquipmentComposeIdList";//装备
    public const string EquipmentIcon = "EquipmentIcon";
    public const string EquipmentQuality = "EquipmentQuality";


    /// <summary>
    /// HeroData1 and HeroData2 break the pattern of this region. Their values start with a
    /// lower-case, underscored "_heroData" and differ only in the trailing digit.
    /// </summary>
    public const string HeroData1 = "_heroData1";//主角信息1
    public const string HeroData2 = "_heroData2";//主角信息2


    public const string MailData = "MailData";//邮件信息
    public const string ActorIdData = "ActorIdData";//选择英雄
    public const string ActorOwnedCardData = "ActorOwnedCardData";

    public const string EquipmentCardLevel = "EquipmentCardLevel";//装备界面所传递的等级

    /// <summary>
    /// The first four lotto data keys use upper camel case, while curIndexData, freeCountData and
    /// the keys after them begin in lower case. Since the value is the key, its casing must be
    /// copied exactly.
    /// </summary>
    public const string ShowLottoData = "ShowLottoData";
    public const string LottoAwardsData = "LottoAwardsData";
    public const string LottoReponseData = "LottoReponseData";
    public const string LottoRmbData = "LottoRmbData";
    public const string curIndexData = "curIndexData";
    public const string freeCountData = "freeCountData";

    public const string curLottoAwardData = "curLottoAwardData";

    public const string curLottoRPCTypeData = "curLottoRPCTypeData";
    public const string curCountData = "curCountData";

    public const string becomeSelectData = "becomeSelectData";

    public const string competitionData = "competitionData";

    public const string shopData = "shopData";

    public const string shopPageType = "shopPageType";

    public const string trialData = "trialData";//试炼Icon数据
    #endregion UI
    /// <summary>
    /// These keys sit outside the UI sub-region but still in NData. firstOpen holds "FirstOpen" and
    /// DownloadLength holds "downloadLength", so in each case the first letter's case in the value
    /// is the opposite of the name's.
    /// </summary>
    public const string firstOpen = "FirstOpen";//首次Lobby

    public const string DownloadLength = "downloadLength";//下载长度

    /// <summary>
    /// The three PreLevel keys share the "PreLevel" stem and differ in their last word. LevelInfoId
    /// stands on its own.
    /// </summary>
    public const string PreLevelId = "PreLevelId";
    public const string PreLevelType = "PreLevelType";
    public const string PreLevelTrace = "PreLevelTrace";
    public const string LevelInfoId = "LevelInfoId";

    public const string NetLevelData = "NetLevelData";

    public const string ActorId = "ActorId";

    #endregion NData

    #region NRequest



    /// <summary>
    /// Request values are normally the constant name minus the "Request" suffix. For example,
    /// UpdateNickNameRequest minus "Request" gives "UpdateNickName", which is its value.
    /// </summary>
    public const string UpdateNickNameRequest = "UpdateNickName";


    public const string UpdateUserIconRequest = "UpdateUserIcon";


    public const string GuestLoginRequest = "GuestLogin";//?测试模式下使用

    public const string XDLoginRequest = "XDLogin";//?测试模式下使用

    public const string BindingAccountRequest = "BindingAccount";

    public const string LoginRequest = "Login";//?登陆请求


    /// <summary>
    /// Start and end requests come in pairs per mode: LevelStart/LevelEnd, BecomeStart/BecomeEnd
    /// and PracticeLevelStart/PracticeLevelEnd. Each pair shares a stem and differs only in the
    /// last word.
    /// </summary>
    public const string LevelStartRequest = "LevelStart";//开始战斗
    public const string BecomeStartRequest = "BecomeStart";//挑战小怪开始
    public const string PracticeLevelStartRequest = "PracticeLevelStart";//试炼场开始

    public const string LevelEndRequest = "LevelEnd";//战斗结束
    public const string BecomeEndRequest = "BecomeEnd";//挑战小怪结束
    public const string PracticeLevelEndRequest = "PracticeLevelEnd";//试炼结束


    /// <summary>
    /// Card and stuff data each have two request forms: a "Static...Info" request and a
    /// "...InfoList" request. Examples are "StaticCardInfo" with "CardInfoList", and
    /// "StaticStuffInfo" with "StuffInfoList".
    /// </summary>
    public const string StaticCardInfoRequest = "StaticCardInfo";//请求卡片静态数据
    public const string CardInfoListRequest = "CardInfoList";//请求卡片高变数据


    public const string StaticStuffInfoRequest = "StaticStuffInfo";//请求道具静态数据
    public const string StuffInfoListRequest = "StuffInfoList";//请求道具高变数据


    public const string LevelDataRequest = "LevelData";//请求关卡数据


    public const string SyncBecomeRequest = "SyncBecome";//伙伴请求

    public const string SyncHeartRequest = "SyncHeart";//体力请求
    public const string BuyHeartRequest = "BuyHeart";//体力请求

    public const string BuyCouragePointRequest = "BuyCouragePoint";//斗气请求




    public const string PlayerTeamRequest = "PlayerTeam";//角色队伍数据

    public const string UpdatePlayerTeamRequest = "UpdatePlayerTeam";//更新玩家队伍数据

    public const string MPVEEnterRequest = "MPVEEnter";//迎接进入房间

    public const string MPVPEnterRequest = "MPVPEnter";//迎接进入房间


    public const string RoomGameListRequest = "RoomGameList";//可加入的比赛请求

    public const string SellPlayerItemRequest = "SellPlayerItem";

    /// <summary>
    /// The suffix rule breaks here. BuyExpConsumeRequest minus "Request" would give
    /// "BuyExpConsume", but the value is "BuyExpConsumeItem". ComposeChipRequest likewise holds
    /// "ComposeChipItem". Always take a request string from the value.
    /// </summary>
    public const string BuyExpConsumeRequest = "BuyExpConsumeItem";

    public const string ComposeChipRequest = "ComposeChipItem";//合成碎片请求

    public const string EquipItemRequest = "EquipItem";

    /// <summary>
    /// "OnePieceEquipItem" is a prefix of the Pre variant declared below it,
    /// "OnePieceEquipItemPre", so only a full equality test separates the two.
    /// </summary>
    public const string OnePieceEquipItemRequest = "OnePieceEquipItem";//合成单片碎片


    public const string OnePieceEquipItemPreRequest = "OnePieceEquipItemPre";//合成单片碎片Pre



    public const string CallCardRequest = "CallCard";//招募英雄请求


    public const string QualityUpRequest = "QualityUp";//品质进阶请求


    public const string StarUpRequest = "StarUp";
    public const string SkillUpRequest = "SkillUp";
    /// <summary>
    /// SkillPointRequest and BuySkillPointRequest share a comment but send different strings,
    /// "SkillPoint" and "BuySkillPoint".
    /// </summary>
    public const string SkillPointRequest = "SkillPoint";//购买技能点请求
    public const string BuySkillPointRequest = "BuySkillPoint";//购买技能点请求


    public const string SyncUserRewardsRequest = "SyncUserRewards";

    public const string ActivityGetRewardRequest = "ActivityGetReward";
    public const string UseConsumeItemRequest = "UseConsumeItem";
    public const string LevelMopUpRequest = "LevelMopUp";

    public const string ComposeItemRequest = "ComposeItem";

    public const string BuyLevelPlayNumRequest = "BuyLevelPlayNum";
    public const string BuyBecomePlayNumRequest = "BuyBecomePlayNum";

    public const string ShowMailRequest = "ShowMail";


    public const string LookMailRequest = "LookMail";

    public const string AcceptMailRequest = "AcceptMail";

    public const string LottoRequest = "Lotto";


    public const string SyncConfigRequest = "SyncConfig";


    public const string CommonUserDataRequest = "CommonUserData";


    /// <summary>
    /// Competition requests run from OpenCompetition to BuyCountCompetition.
    /// CheckComptitionHistoryRequest keeps "Comptition" in both name and value, so its string does
    /// not contain "Competition" the way its neighbours' strings do.
    /// </summary>
    public const string OpenCompetitionRequest = "OpenCompetition";


    public const string CompetitionHistoryListRequest = "CompetitionHistoryList";


    public const string CheckComptitionHistoryRequest = "CheckComptitionHistory";


    public const string ReadyCompetitionRequest = "ReadyCompetition";


    public const string StartCompetitionRequest = "StartCompetition";


    public const string EndCompetitionRequest = "EndCompetition";


    /// <summary>
    /// SyncCompetitionSec and SyncMPVPSec differ only in their middle word, and both end in "Sec".
    /// </summary>
    public const string SyncCompetitionSecRequest = "SyncCompetitionSec";

    public const string SyncMPVPSecRequest = "SyncMPVPSec";


    public const string FreshCompetitionRequest = "FreshCompetition";


    public const string BuyTimeCompetitionRequest = "BuyTimeCompetition";


    public const string BuyCountCompetitionRequest = "BuyCountCompetition";


    public const string RankingRequest = "Ranking";

    /// <summary>
    /// MPVELevelStart and MPVELevelEnd form one start/end pair, even though two shop requests are
    /// declared between them.
    /// </summary>
    public const string MPVELevelStartRequest = "MPVELevelStart";

    public const string ShowShopItemsRequest = "ShowShopItems";

    public const string RewardChapterAwardRequest = "RewardChapterAward";

    public const string BuyToRefreshShopItemsRequest = "BuyToRefreshShopItems";

    public const string MPVELevelEndRequest = "MPVELevelEnd";

    public const string BuyShopItemRequest = "BuyShopItem";

    public const string SellGoldItemRequest = "SellGoldItem";


    public const string UpdateUserGuideRequest = "UpdateUserGuide";

    public const string SyncMonthRegisterRequest = "SyncMonthRegister";

    public const string GetMonthRegisterRewardRequest = "GetMonthRegisterReward";


    public const string BuyGoldRequest = "BuyGold";


    /// <summary>
    /// GetPlayerEvent, SyncEvent, GetPlayerEventReward and EventReward are four distinct strings.
    /// "GetPlayerEvent" is a prefix of "GetPlayerEventReward".
    /// </summary>
    public const string GetPlayerEventRequest = "GetPlayerEvent";

    public const string SyncEventRequest = "SyncEvent";


    public const string GetPlayerEventRewardRequest = "GetPlayerEventReward";

    public const string EventRewardRequest = "EventReward";


    public const string GetChapterStarAwardRequest = "GetChapterStarAward";

    public const string SyncChapterStarAwardRequest = "SyncChapterStarAward";

    public const string SettingRequest = "Setting";

    public const string SyncServerTimeRequest = "SyncServerTime";

    public const string ActivationCodeRequest = "ActivationCode";//激活码兑换

    public const string GodRoadRequest = "GodRoad";//成神之路


    public const string SyncDemonTowerRequest = "SyncDemonTower";

    public const string DemonTowerBoxRewardRequest = "DemonTowerBoxReward";

    public const string QueryProductResultRequest = "QueryProductResult";

    public const string DemonTowerSkipLayerRequest = "DemonTowerSkipLayer";//提交跳层

    #region 恶魔深渊
    /// <summary>
    /// These are start and end strings for the tower mode. GodRoadRequest above holds "GodRoad",
    /// which is a prefix of GodRoadStart, GodRoadEnd and GodRoadBoxReward in the next region.
    /// </summary>
    public const string DemonTowerStartRequest = "DemonTowerStart";
    public const string DemonTowerEndRequest = "DemonTowerEnd";
    #endregion
    #region 成神之路
    public const string GodRoadStartRequest = "GodRoadStart";

    public const string GodRoadEndRequest = "GodRoadEnd";

    public const string GodRoadBoxRewardRequest = "GodRoadBoxReward";
    #endregion


    public const string CloisterClearRequest = "CloisterClear";//神殿清算


    /// <summary>
    /// VipShopShowRequest holds "VipShopShow". The red-dot key VipShopShow near the end of the
    /// class holds "_vipShopShow", so the two share their words but not their value.
    /// </summary>
    public const string VipShopShowRequest = "VipShopShow";

    public const string ShowGuildListRequest = "ShowGuildList";

    public const string SearchGuildRequest = "SearchGuild";

    public const string ShowGuildPageRequest = "ShowGuildPage";

    public const string GuildLogRequest = "GuildLog";

    public const string CreateGuildRequest = "CreateGuild";

    public const string GuildApplyListRequest = "GuildApplyList";

    public const string ApproveApplyRequest = "ApproveApply";

    public const string UpdateGuildRoleRequest = "UpdateGuildRole";

    public const string RemoveGuildMemberRequest = "RemoveGuildMember";

    public const string DonateRequest = "Donate";

    /// <summary>
    /// The value is "SendGuildMail", not "SendMemberMail", so this request string cannot be derived
    /// from the constant name.
    /// </summary>
    public const string SendMemberMailRequest = "SendGuildMail";

    public const string GuildUpdateNoteRequest = "GuildUpdateNote";

    public const string GetBeDonateRequest = "GetBeDonate";

    public const string UpdateGuildInfoRequest = "UpdateGuildInfo";

    /// <summary>
    /// UpdateGuildName is a separate request from UpdateGuildInfo two entries up; the two strings
    /// share only the "UpdateGuild" stem.
    /// </summary>
    public const string UpdateGuildNameRequest = "UpdateGuildName"; 

    public const string UserGuildApplyRequest = "UserGuildApply";

    public const string QuitGuildRequest = "QuitGuild";

    public const string ShowGuildMercenaryRequest = "ShowGuildMercenary";

    public const string GuildDismissRequest = "GuildDismiss";

    public const string ShowMyMercenaryRequest = "ShowMyMercenary";

    public const string SendMercenaryRequest = "SendMercenary";

    public const string BackMercenaryRequest = "BackMercenary";

    public const string EmployMercenaryRequest = "EmployMercenary";

    /// <summary>
    /// Rune requests: SyncPlayerRuneMsg, RuneCheckUpResult, RunePutActor and RuneLevelUp, with
    /// RuneLevelUp declared among the cloister requests below.
    /// </summary>
    public const string SyncPlayerRuneMsgRequest = "SyncPlayerRuneMsg";

    public const string RuneCheckUpResultRequest = "RuneCheckUpResult";

    public const string RunePutActorRequest = "RunePutActor";


    public const string SyncCloisterRequest = "SyncCloister";

    public const string CloisterStartRequest = "CloisterStart";

    public const string RuneLevelUpRequest = "RuneLevelUp";

    public const string ResetCloisterMessageRequest = "ResetCloisterMessage";

    public const string CloisterFreezeActorRequest = "CloisterFreezeActor";

    /// <summary>
    /// "CloisterFreezeActor" is a prefix of "CloisterFreezeActorBuyTime", so these two are told
    /// apart only by full equality.
    /// </summary>
    public const string CloisterFreezeActorBuyTimeRequest = "CloisterFreezeActorBuyTime";

    public const string SyncVipGiftPacksRequest = "SyncVipGiftPacks";

    public const string BuyVipGiftPacksRequest = "BuyVipGiftPacks";

    public const string SyncRankingAwardRequest = "SyncRankingAward";

    public const string RewardRankingAwardRequest = "RewardRankingAward";

    public const string TalentAddPointRequest = "TalentAddPoint";

    public const string TalentAddAllPointRequest = "TalentAddAllPoint";

    public const string TalentAdvancedRequest = "TalentAdvanced";


    public const string SyncJunglingPlayerTeamRequest = "SyncJunglingPlayerTeam";

    public const string StartJunglingRequest = "StartJungling";

    public const string UpdatePlayerTeamListRequest = "UpdatePlayerTeamList";

    public const string RewardJunglingAwardRequest = "RewardJunglingAward";

    public const string CeremonyGetRewardRequest = "CeremonyGetReward";

    public const string SyncOperActivityRequest = "SyncOperActivity";

    public const string GetOperActivityRewardsRequest = "GetOperActivityRewards";

    public const string SetPushStateRequest = "SetPushState";

    public const string GetWishingWellInfoRequest = "GetWishingWellInfo";

    public const string UseWishingWellRequest = "UseWishingWell";
    #endregion NNetwork

    #region NPush
    /// <summary>
    /// These names still end in "Request", and their values drop the suffix with no "#". From
    /// RoomUserInfoPush onward every value starts with "#", so the first character separates the
    /// two groups.
    /// </summary>
    public const string MPVEKickOutRequest = "MPVEKickOut";//踢人
    public const string CreateRoomRequest = "CreateRoom";//创建房间
    public const string EnterRoomRequest = "EnterRoom";//进入房间
    public const string DismissRoomRequest = "DismissRoom";//解散房间
    public const string StartRoomGameRequest = "StartRoomGame";//开始房间游戏
    public const string EndRoomGameRequest = "EndRoomGame";//游戏结束
    public const string QuitRoomGameRequest = "QuitRoomGame";//退出房间
    public const string GamePushRequest = "GamePush";//游戏push
    public const string ExitRoomRequest = "ExitRoom";//退出房间
    //Competiont
    public const string CreateMPVPRoomRequest = "CreateMPVPRoom";//创建PVP房间
    public const string EnterMPVPRoomRequest = "EnterMPVPRoom";//进入PVP房间
    public const string StartMPVPSelectActorRequest = "StartMPVPSelectActor";//开始MPVP选择Actor
    public const string SyncMPVPCardsRequest = "SyncMPVPCards";//选择MPVP卡片
    public const string ReadyMPVPRequest = "ReadyMPVP";//准备MPVP
    public const string MPVPLevelEndRequest = "MPVPLevelEnd";//MPVP结束
    public const string ExitMPVPRoomRequest = "ExitMPVPRoom";//退出PVP房间
    public const string DismissMPVPRoomRequest = "DismissMPVPRoom";//解散PVP房间

    /// <summary>
    /// HeartBeat and FinishPush have no suffix and no "#". By value they belong with the plain
    /// request strings above, not with the "#" pushes below.
    /// </summary>
    public const string HeartBeat = "HeartBeat";//心跳
    public const string FinishPush = "FinishPush";//返回推送
    //游戏中推送内容
    public const string RoomUserInfoPush = "#RoomUserInfoPush";//房间内房主推送
    /// <summary>
    /// From RoomUserInfoPush to the end of this region, every value starts with "#". Names in this
    /// group end variously in "PushData", "Data", "Push" or "Response", so the name ending says
    /// nothing about the value's ending.
    /// </summary>
    public const string DismissPushData = "#DismissPushData";//解散房间
    public const string GameData = "#GameData";// 后段转发游戏数据
    public const string TimeOutPushData = "#TimeOutPushData";//后段轮询检查超时推送
    public const string ClientCloseConnectData = "#ClientCloseConnectData";//关闭连接数据
    public const string StartRoomGamePush = "#StartRoomGamePush"; //开始房间游戏Push
    /// <summary>
    /// This value is built from MPVEEnterRequest's text as "#" + "MPVEEnter" + "Response" =
    /// "#MPVEEnterResponse". EndRoomGameResponse and QuitRoomGameResponse follow the same rule from
    /// "EndRoomGame" and "QuitRoomGame".
    /// </summary>
    public const string MPVEEnterResponse = "#MPVEEnterResponse"; //开始房间游戏Push
    public const string EndRoomGameResponse = "#EndRoomGameResponse"; //房间游戏结束Push
    public const string QuitRoomGameResponse = "#QuitRoomGameResponse"; //退出房间游戏Push

    //Competion
    public const string SocketCloseLocalPush = "#SocketCloseLocalPush";//MPVP链接关闭
    public const string SocketSyncPointPush = "#SocketSyncPointPush";//计算MPVP点数

    #region MPVE
    /// <summary>
    /// The same rule applies here: "#" + "MPVEKickOut" from MPVEKickOutRequest + "Response" gives
    /// "#MPVEKickOutResponse".
    /// </summary>
    public const string MPVEKickOutResponse = "#MPVEKickOutResponse"; //踢人Push
    #endregion

    #region MPVP

    /// <summary>
    /// These names end in "Push", but their values end in "Response". ExitMPVPRoomPush holds "#" +
    /// "ExitMPVPRoom" + "Response", taken from ExitMPVPRoomRequest, so the text "#ExitMPVPRoomPush"
    /// matches nothing here.
    /// </summary>
    public const string ExitMPVPRoomPush = "#ExitMPVPRoomResponse"; //退出房间Push
    public const string DismissMPVPRoomPush = "#DismissMPVPRoomResponse"; //解散房间Push
    public const string EnterMPVPRoomPush = "#EnterMPVPRoomResponse"; //进入房间Push

    public const string StartMPVPSelectActorPush = "#StartMPVPSelectActorResponse"; //进入选卡Push
    public const string ReadyMPVPPush = "#ReadyMPVPResponse"; //准备Push

    /// <summary>
    /// Built from MPVPEnterRequest's "MPVPEnter" in the same way. MPVPLevelEndResponse below comes
    /// from MPVPLevelEndRequest's "MPVPLevelEnd".
    /// </summary>
    public const string MPVPEnterResponse = "#MPVPEnterResponse"; //开始比赛Push

    public const string MPVPLevelEndResponse = "#MPVPLevelEndResponse"; //结束比赛Push
    #endregion

    #endregion



    #region NShell

    /// <summary>
    /// Tip keys use lower camel case with no underscore. The exception is kTipPosition below, whose
    /// value "_tipPosition" starts with one.
    /// </summary>
    public const string kTipIcon = "tipIcon";
    public const string kTipQuality = "tipQuality";
    public const string kTipMonsterId = "tipMonsterId";

    public const string kTipName = "tipName";
    public const string kTipGold = "tipGold";
    public const string kTipNumber = "tipNumber";
    public const string kTipObjectId = "tipObjectId";
    public const string kTipLv = "tipLv";
    public const string kTipDesc = "tipDesc";
    public const string kTipPosition = "_tipPosition";

    /// <summary>
    /// The range key values reorder the name. kNumberMax holds "_maxNumber" and kNumberMin holds
    /// "_minNumber", while kNumberStep uses the word "span" in "_spanNumber".
    /// </summary>
    public const string kNumberMax = "_maxNumber";
    public const string kNumberMin = "_minNumber";
    public const string kNumberStep = "_spanNumber";

    /// <summary>
    /// Among the sign-in keys, only KAwardType starts with an underscore, as "_awardtype". The
    /// seven after it are all lower case with no underscore; KGetTimes, for example, holds
    /// "gettimes".
    /// </summary>
    public const string KAwardType = "_awardtype";//签到类型>0次数，<0日期>;
    public const string KGetTimes = "gettimes";//累计登陆时，可领取次数
    public const string KAfterSignIn = "aftersignin";//当天签到之后所能得到的时间
    public const string KRewardType = "rewardtype";//奖励类型
    public const string KQualityByInt = "qualitybyint";//奖励头像品质
    /// <summary>
    /// KCount holds "count". kEventDataCount further down holds "_count", so the two keys differ
    /// only by the leading underscore.
    /// </summary>
    public const string KCount = "count";//奖励数量
    public const string KIconName = "iconname";//图片名字
    public const string KRewardName = "rewardname";//奖励名字

    /// <summary>
    /// Trial keys use underscored lower case. KOpenTips1 to KOpenTips4 differ only in the final
    /// digit, running from "_opentips1" to "_opentips4".
    /// </summary>
    public const string KTrialType = "_trialtype";//试炼Icon类型
    public const string KOpenTips1 = "_opentips1";//开启提示1
    public const string KOpenTips2 = "_opentips2";//开启提示2
    public const string KOpenTips3 = "_opentips3";//开启提示3
    public const string KOpenTips4 = "_opentips4";//开启提示4























    #endregion NShell

    #region NEvent

    /// <summary>
    /// From here to the end of this region, every value starts with an underscore. Most are in
    /// lower camel case, and their words often differ from the constant's name.
    /// </summary>
    public const string kEventCloseView = "_closeView";
    public const string kEventOpenViewAnimation = "_openViewAnimation";
    public const string kEventOpenPanelAnimation = "_openPanelAnimation";
    /// <summary>
    /// kEventDataIntent reverses its words into "_intentData". kEventDataIntentLevelID holds
    /// "_intentLevelId", ending in "Id" rather than "ID".
    /// </summary>
    public const string kEventDataIntent = "_intentData";
    public const string kEventDataIntentLevelID = "_intentLevelId";

    public const string kEventDataUpdataLevelUp = "_UpdataLevelUp";
    public const string kEventStarNum = "_starNum";
    public const string kEventPlayerExpShow = "_expShow";
    /// <summary>
    /// kEventSD1 and kEventSD2 put an underscore between every word, as "_sd_event_1" and
    /// "_sd_event_2", unlike the camel-case keys around them.
    /// </summary>
    public const string kEventSD1 = "_sd_event_1";
    public const string kEventSD2 = "_sd_event_2";
    /// <summary>
    /// The actor tip pair holds the short values "_tipOpen" and "_tipClose". The courage and item
    /// tip pairs add their own word, as in "_courageTipOpen" and "_itemTipOpen", so none of the
    /// three pairs shares a value.
    /// </summary>
    public const string kEventActorTipOpen = "_tipOpen";
    public const string kEventActorTipClose = "_tipClose";

    //Courage
    public const string kEventCourageTipOpen = "_courageTipOpen";
    public const string kEventCourageTipClose = "_courageTipClose";

    /// <summary>
    /// "_autoPosition" is a prefix of kEventAutoPosition2's "_autoPosition2".
    /// </summary>
    public const string kEventAutoPosition = "_autoPosition";
    public const string kEventAutoPosition2 = "_autoPosition2";
    public const string kEventUpdateHeart = "_updateHeart";
    public const string kEventUpdateCouragePoint = "_updateCouragePoint";
    public const string kEventInfoOpen = "_infoOpen";
    public const string kEventInit = "_init";
    public const string kEventToogle = "_toogle";
    public const string kEventInitTab = "_initTab";
    /// <summary>
    /// kEventStuffChange holds "_stuffUpdate", not "_stuffChange", so its value cannot be rebuilt
    /// from its name.
    /// </summary>
    public const string kEventStuffChange = "_stuffUpdate";
    public const string kEventPlayerInfoUpdate = "_playerInfoUpdate";
    public const string kEventDisable = "_disable";
    public const string kEventTabChange = "_tabChange";
    public const string kEventMapMove = "_mapMove";
    public const string kEventSendCache = "_sendCache";
    public const string kEventBuySkill = "_buySkill";

    public const string kEventItemTipOpen = "_itemTipOpen";
    public const string kEventItemTipClose = "_itemTipClose";





    public const string kEventSenderName = "_senderName";

    #region Lotto

    public const string kEventLottoAwardData = "_lottoAwardData";//抽奖奖品数据

    #endregion

    public const string kEventTaskPoint = "_taskPoint";

    #region Order

    /// <summary>
    /// Order keys drop "Object" from the value and keep "_order..."; kEventObjectOrderStar, for
    /// example, holds "_orderStar". kEventObjectInit holds "_objectInit".
    /// </summary>
    public const string kEventObjectInit = "_objectInit";
    public const string kEventObjectOrderNoSkill = "_orderNoSkill";
    public const string kEventObjectOrderSkill = "_orderSkill";
    public const string kEventObjectOrderQuality = "_orderQuality";
    public const string kEventObjectOrderGetRewards = "_orderGetRewards";
    public const string kEventObjectOrderStar = "_orderStar";
    public const string kEventObjectOrderRankingUp = "_orderRankingUp";



    #endregion

    #region 特效

    /// <summary>
    /// kEventQualityUpAnimation holds the bare "_animation" and kEventGetStoneAnimation holds
    /// "_animation2", so neither value names quality or stone. kEventStarUpAnimation holds
    /// "_starUpAnimation".
    /// </summary>
    public const string kEventQualityUpAnimation = "_animation";//?气泡框子显隐动画文本名称
    public const string kEventGetStoneAnimation = "_animation2";//?气泡框子显隐动画文本名称

    public const string kEventStarUpAnimation = "_starUpAnimation";//?气泡框子显隐动画文本名称
    #endregion


    #region Shop
    public const string kEventCashShopData = "_cashShopData";//道具商店tableData
    /// <summary>
    /// These two keys share a comment but hold different values, "_buyItemIdData" and
    /// "_buySysShopIdData".
    /// </summary>
    public const string kEventBuyItemIdData = "_buyItemIdData";//售卖目标id
    public const string kEventBuySysShopIdData = "_buySysShopIdData";//售卖目标id
    public const string kEventBuySoldPriceData = "_buySoldPriceData";//售卖目标金额
    public const string kEventBuySoldTypeData = "_buySoldTypeData";//售卖目标类型
    public const string kEventBuyItemCountData = "_buyItemCountData";//购买数量
    public const string kEventBuyItemPageTypeData = "_buyItemPageTypeData";//页面类型

    public const string kEventShopListData = "_shopListData";
    public const string kEventMyGoldItemListData = "_myGoldItemListData";


    public const string kEventOpenSwitchShopPage = "_openSwitchShopPage";


    #endregion


    public const string kEventCanClose = "_canClose";//这个装备是否允许卸下

    #region Intro
    public const string kEventIntro = "_introEvent";
    public const string kEventIntroId = "_introId";
    public const string kEventIntroState = "_introState";
    #endregion


    public const string kEventFunctionOpen = "_functionOpen";

    #region 排行榜
    public const string kEventCardTableData = "_cardTableData";
    public const string kEventMyRankingNumber = "_myRankingNumber";
    public const string kEventCompetitorRankingNumber = "_competitorRankingNumber";
    #endregion


    #region 星级宝箱
    public const string kEventStarBoxData = "_starBoxData";
    public const string kEventChapter = "_chapter";
    public const string kEventPveType = "_pveType";
    #endregion

    public const string kEventMyVipLevel = "_myVipLevel";

    #region 镇魔塔
    public const string kEventPataTableData = "_pataTableData";
    public const string kEventPataBtnUpdata = "_pataBtnUpdata";
    #endregion


    public const string kEventRuleLabel = "_ruleLabel";

    public const string kEventHistroyLayerLabel = "_histroyLayerLabel";

    public const string kEventRefreshVipPanel = "_refreshVipPanel";

    public const string kEventGetRewardsValue = "_getRewardsValue";

    public const string kEventNextRewardsValue = "_nextRewardsValue";

    public const string kEventRunePutSuccess = "_runePutSuccess";

    public const string kEventRuneCheckup = "_runeCheckup";

    public const string kEventRuneLevelUp = "_runeLevelUp";

    public const string kEventRuneCoverSuccess = "_runeCoverSuccess";

    // 小怪或者传送门或者boss的对话开始
    public const string kEventInGameChatStartTalkResult = "_inGameChatStartTalkResult";
    //小怪大爆发或者传送门或者boss的对话开始
    public const string kEventInGameChatOnOtherStartReal = "_inGameChatOnOtherStartReal";
    //小怪大爆发或者传送门或者boss的对话结束
    public const string kEventInGameChatOnOtherEndReal = "_inGameChatOnOtherEndReal";



    #endregion NEvent

    #region 数据绑定
    #region 通用
    /// <summary>
    /// Most data-binding values start with an underscore. kEventDataLevel holds "_levelup", while
    /// kEventdataLevelup holds "_levelup2", so the name ending "Levelup" does not belong to the
    /// value "_levelup".
    /// </summary>
    public const string kEventDataInit = "_dataInit";//规定的初始化数据
    public const string kEventDataCard = "_card";
    public const string kEventDataCardPoint = "_cardPoint";

    public const string kEventDataLevel = "_levelup";
    public const string kEventdataLevelup = "_levelup2";
    public const string kEventDataLevelId = "_levelId";
    /// <summary>
    /// "_levelStarNum" is a prefix of the "2" variant. kEventStarNum in the event region holds
    /// "_starNum", which is a separate value.
    /// </summary>
    public const string kEventDataLevelStarNum = "_levelStarNum";
    public const string kEventDataLevelStarNum2 = "_levelStarNum2";
    public const string kEventDataBecomeShowMJ = "_becomeShowMJ";

    /// <summary>
    /// After the underscore the value starts with a digit, "_10SDButton". KeventData3SdButton holds
    /// "_3SDButton" with a capital "SD", even though its name spells "Sd".
    /// </summary>
    public const string kEventData10SDButton = "_10SDButton";
    public const string KeventData3SdButton = "_3SDButton";
    public const string kEventDataCardNum = "_cardNum";
    public const string kEventDataHeardReq = "_heardReq";

    public const string kEventDataLevelDesc = "_levelDesc";

    /// <summary>
    /// Each player key's value is "_player" plus the last word of its name; kEventDataPlayerGold,
    /// for example, holds "_playerGold". kEventDataPlayerIconKuang's value "_playerIconKuang"
    /// starts with kEventDataPlayerIcon's "_playerIcon".
    /// </summary>
    public const string kEventDataPlayerName = "_playerName";
    public const string kEventDataPlayerLevel = "_playerLevel";
    public const string kEventDataPlayerGold = "_playerGold";
    public const string kEventDataPlayerRmb = "_playerRmb";
    public const string kEventDataPlayerVip = "_playerVip";
    public const string kEventDataPlayerHeart = "_playerHeart";
    public const string kEventDataPlayerCouragePoint = "_playerCouragePoint";
    public const string kEventDataPlayerIcon = "_playerIcon";
    public const string kEventDataPlayerIconKuang = "_playerIconKuang";
    public const string kEventDataPlayerExp = "_playerExp";
    public const string kEventDataPlayerMaxHeart = "_playerMaxHeart";

    public const string kEventDataCardMaxLV = "_cardMaxLv";//卡牌道具最高等级数据
    public const string kEventDataChangePosition = "_changePosition";//改变tablePosition.y
    public const string kEventDataTableReposition = "_tableReposition";

    /// <summary>
    /// kEventDataInfo reverses its words into "_infoData", in the same way kEventDataIntent does
    /// above.
    /// </summary>
    public const string kEventDataInfo = "_infoData";//显示信息数据
    public const string kEventDataNumberRange = "_numberRange";
    public const string kEventDataNumberChange = "_numberChange";
    public const string kEventDataName = "_name";//名字
    public const string kEventDataCount = "_count";//数量
    public const string kEventDataPrice = "_price";//价格
    public const string kEventDataPriceTotal = "_priceTotal";//价格

    /// <summary>
    /// kEventDataId holds "_dataId". The number keys hold "_number", "_number1" and "_number2", so
    /// the first is a prefix of the other two.
    /// </summary>
    public const string kEventDataId = "_dataId";//通用类型Id
    public const string kEventDataNumber = "_number";
    public const string kEventDataNumber1 = "_number1";
    public const string kEventDataNumber2 = "_number2";

    public const string kEventDataComposeTo = "_composeToId";

    public const string kEventDataComposePrice = "_composePrice";

    /// <summary>
    /// There are three function keys and three label keys numbered 1 to 3, plus a copy key and a
    /// copy label key. Each label value inserts "Label" before the digit, as in
    /// "_unlockFunctionLabel2".
    /// </summary>
    public const string kEventDataUnlockFunction1 = "_unlockFunction1";//解锁功能1
    public const string kEventDataUnlockFunction2 = "_unlockFunction2";//解锁功能2
    public const string kEventDataUnlockFunction3 = "_unlockFunction3";//解锁功能3

    public const string kEventDataUnlockCopy = "_unlockCopy";//解锁
    public const string kEventDataUnlockFunctionLabel1 = "_unlockFunctionLabel1";//解锁功能提示
    public const string kEventDataUnlockFunctionLabel2 = "_unlockFunctionLabel2";//解锁功能提示
    public const string kEventDataUnlockFunctionLabel3 = "_unlockFunctionLabel3";//解锁功能提示
    public const string kEventDataUnlockCopyLabel = "_unlockCopyLabel";//解锁副本说明

    /// <summary>
    /// The value is "_udateCardData" and must be matched as written. It does not start with
    /// "_update" as kEventDataUpdateEquip's value does.
    /// </summary>
    public const string kEventDataUpdateCard = "_udateCardData";//更新卡片数据
    public const string kEventDataUpdateEquip = "_updateEquip";

    public const string kEventDataMessionName = "_messionName";//任务名称
    public const string kEventDataMessionDescirption = "_messionDescription";//任务描叙

    public const string kEventDataSet = "_setData";

    /// <summary>
    /// kEventDataTableIndex and kEventTableIndex further down both hold "_tableIndex", so they are
    /// one key under two names and can be used interchangeably.
    /// </summary>
    public const string kEventDataTableIndex = "_tableIndex";
    public const string kEventDataTableFirst = "_tableFirstCell";

    /// <summary>
    /// "_switch" is a prefix of both "_switchOn" and "_switchOff".
    /// </summary>
    public const string kEventDataSwitch = "_switch";
    public const string kEventDataSwitchOn = "_switchOn";
    public const string kEventDataSwitchOff = "_switchOff";

    public const string kEventDataLabelTimer = "_labelTimer";

    public const string kEventDataSkillUpdate = "_skillUpdate";
    public const string kEventDataSkillSwitch = "_skillSwitch";
    public const string kEventDataSkillInit = "_skillInit";

    public const string kEventDataClose = "_close";//关闭数据
    public const string kEventDataOpen = "_open";

    /// <summary>
    /// The value is "_bgTexure" and has to be matched as written.
    /// </summary>
    public const string kEventDataBg = "_bgTexure";

    public const string kEventScollViewTrans = "_scollViewTrans";//ScollView的座标

    /// <summary>
    /// kEventDataExtraDropData holds "_dropExtraData". "_dropData" is therefore not a prefix of it,
    /// although both start with "_drop".
    /// </summary>
    public const string kEventDataDropData = "_dropData";
    public const string kEventDataExtraDropData = "_dropExtraData";


    public const string kEventDataSDCount = "_sdCount";

    public const string kEventDataLoginName = "_loginName";

    public const string kEventDataCanEquipLabel = "_canEquipLabel";
    public const string kEventDataComposeIdList = "_composeIdList";

    public const string kEventDataPart_3Open = "_part_3_Open";
    public const string kEventDataPart_2Open = "_part_2_Open";

    /// <summary>
    /// "_itemId" is a prefix of "_itemIdList", and "_saveItemId" is a prefix of "_saveItemIdList".
    /// kEventDataComposeConfigItemIdList adds "save" to its value, giving
    /// "_saveComposeConfigItemIdList".
    /// </summary>
    public const string kEventDataItemId = "_itemId";
    public const string kEventDataSaveItemId = "_saveItemId";
    public const string kEventDataActorId = "_actorId";
    public const string kEventDataSignId = "_signId";

    public const string kEventDataStone = "_stone";//石头
    public const string kEventDataItemIdList = "_itemIdList";
    public const string kEventDataItemName = "_itemName";
    public const string kEventDataItemCount = "_itemCount";
    public const string kEventDataSaveItemIdList = "_saveItemIdList";
    public const string kEventDataComposeConfigItemIdList = "_saveComposeConfigItemIdList";
    public const string kEventDataFillMainStuff = "_fillMainStuffData";
    public const string kEventDataSwitchPart = "_switchPart";



    public const string kEventDataNetError = "_netError";
    public const string kEventDataCurrentCardLevel = "_curCardLevel";
    public const string kEventDataPlayerItemId = "_playerItemId";

    public const string kEventDataBackEvent = "_backEvent";

    /// <summary>
    /// Both turntable keys start with "_exarDrop", matching the "Exar" in their names, and end in
    /// "ItemId" and "ItemCount".
    /// </summary>
    public const string kEventDataExarDropItemId = "_exarDropItemId";//转盘附加掉落道具ID
    public const string kEventDataExarDropItemCount = "_exarDropItemCount";//转盘附加掉落道具数量


    public const string kEventDataAddExpCount = "_addExpCount";//增加的经验

    public const string kEventDataAutoBounds = "_autoBounds";//自动保存Bounds
    /// <summary>
    /// kEventDataRotate holds "_roate", which has to be matched as written.
    /// </summary>
    public const string kEventDataRotate = "_roate";
    public const string kEventDataEquitAni = "_equitAni";

    public const string kEventDataPropertyCheckValue = "_propertyCheckValue";//不同类型名字分隔条件
    public const string kEventDataDescription = "_description";

    public const string kEventDataMailResponse = "_mailResponse";

    public const string kEventDataBecomeData = "_becomeData";

    public const string kEventDataSingleMail = "_singleMail";

    public const string kEventDataMailTitle = "_mailTitle";

    public const string kEventDataMailSenderName = "_mailSenderName";

    public const string kEventDataIsHaveAttachment = "_isHaveAttachment";

    /// <summary>
    /// The three call-event-bound keys are "_callEventBound", "_callEventBound2" and
    /// "_callEventBound3", and the first is a prefix of the other two.
    /// </summary>
    public const string kEventDataCallEventBound = "_callEventBound";

    public const string kEventDataCallEventBound2 = "_callEventBound2";

    public const string kEventDataCallEventBound3 = "_callEventBound3";

    public const string kEventDataAttachments = "_attachmentsData";

    /// <summary>
    /// "_isActivity" is a prefix of kEventDataIsActivity2's "_isActivity2".
    /// </summary>
    public const string kEventDataIsActivity = "_isActivity";

    public const string kEventDataIsActivity2 = "_isActivity2";

    public const string kEventDataActorName = "_actorName";


    public const string kEventDataSkillIcons = "_skillIcons";

    /// <summary>
    /// This is the only data-binding value that repeats "eventData" from its name, as
    /// "_eventDataLevelTeam". kEventTableIndex below shares kEventDataTableIndex's value.
    /// </summary>
    public const string kEventDataLevelTeam = "_eventDataLevelTeam";
    public const string kEventTableIndex = "_tableIndex";
    #endregion

    #region UI




    /// <summary>
    /// In this sub-region the values mostly start with an underscore. The exception is
    /// kEventDataBoxIndex, which holds "dataBoxIndex" with none. The init keys here end in "Init",
    /// as in "_becomeInit" and "_cardPackageInit".
    /// </summary>
    public const string kEventDataBecomeInit = "_becomeInit";

    public const string kEventSelectActorInit = "_selectActorInit";


    public const string kEventSelectActorPVPInit = "_selectActorPVPInit";


    public const string kEventCardPackageInit = "_cardPackageInit";


    /// <summary>
    /// Unlike the other init keys, kEventDifficultyInit holds "_DifficultyTableData", with a
    /// capital D and ending in "TableData" rather than "Init".
    /// </summary>
    public const string kEventDifficultyInit = "_DifficultyTableData";




    public const string kEventDataSetPriceIcon = "_setPriceIcon";

    public const string kEventDataBuyPrice = "_buyPrice";

    public const string kEventDataCompititionContent1 = "_compititionContent1";

    public const string kEventDataPVPAttackTeam = "_pvpAttackTeam";

    public const string kEventDataCompititionNum = "_compititionNum";

    public const string kEventDataRewardSize = "_rewardSize";

    public const string kEventDataCompititionContent2 = "_compititionContent2";

    /// <summary>
    /// kEventDataCompititionHistoryList holds the short "_historyList", and kEventDataTimer below
    /// holds "_pvpTimer". In this competition group, the value often leaves out words from the
    /// name.
    /// </summary>
    public const string kEventDataCompititionHistoryList = "_historyList";
    public const string kEventDataDefenceTeam = "_defenceTeam";


    public const string kEventDataPictrueNum = "_pictureNum";

    public const string kEventDataPvpNum = "_pvpNum";

    public const string kEventDataTimer = "_pvpTimer";


    public const string kEventDataTurnCount = "_turnCount";

    public const string kEventDataPvpHistroyNum = "_pvpHistroyNum";

    public const string kEventDataPvpLastNum = "_pvpLastNum";

    public const string kEventDataCompetitors = "_competitors";

    public const string kEventDataCompetitorRanking = "_competitorRanking";

    public const string kEventDataLastSec = "_lastSec";

    public const string kEventDataRuleConent3 = "_ruleConent3";

    public const string kEventDataBestRankingNum = "_bestRankingNum";

    /// <summary>
    /// The four rule label values differ only in their last digit. kEventRuleLabel's "_ruleLabel"
    /// is a prefix of each of them, while kEventDataRuleConent3 holds the separate "_ruleConent3".
    /// </summary>
    public const string kEventDataRuleLabel1 = "_ruleLabel1";

    public const string kEventDataRuleLabel2 = "_ruleLabel2";

    public const string kEventDataRuleLabel3 = "_ruleLabel3";

    public const string kEventDataRuleLabel4 = "_ruleLabel4";


    public const string kEventDataShopListIds = "_shopListIds";

    public const string kEventDataCardId = "_cardId";

    public const string kEventDataCardQuality = "_cardQuality";

    public const string kEventDataParam1 = "_param1";

    public const string kEventDataParam2 = "_param2";

    /// <summary>
    /// Each of the five stat keys holds "_" + stat + "Number": "_fightNumber", "_hpNumber",
    /// "_powerNumber", "_dexNumber" and "_intNumber".
    /// </summary>
    public const string kEventDataFightNumber = "_fightNumber";

    public const string kEventDataHpNumber = "_hpNumber";

    public const string kEventDataPowerNumber = "_powerNumber";

    public const string kEventDataDexNumber = "_dexNumber";

    public const string kEventDataIntNumber = "_intNumber";

    public const string kEventDataCardEffect = "_cardEffect";

    public const string kEventDataSellItemIdList = "_sellItemIdList";

    public const string kEventDataSellAllGold = "_sellAllGold";

    /// <summary>
    /// The value is "_buttonEnabel", which has to be matched as written.
    /// </summary>
    public const string kEventButtonEnable = "_buttonEnabel";

    public const string kEventBoundsBg = "_boundsBg";

    public const string kEventDataTextLabel = "_textLabel";

    public const string kEventDataShowLottoResponse = "_showLottoResponse";

    public const string kEventDataListItemId = "_listItemId";

    public const string kEventDataNotOpen = "_notOpen";

    /// <summary>
    /// After the underscore this value starts with a capital letter, "_KeyNumber", unlike its
    /// lower-camel neighbours.
    /// </summary>
    public const string KEventDataKeyNumber = "_KeyNumber";

    public const string kEventDataCdCn1 = "_cdCn1";


    //混合简单数据传送是List  0-1 Id 2-3 Number
    public const string kEventDataListStuffId = "_ListStuffId";

    /// <summary>
    /// kEventDataListStuffId, declared just above under its layout comment, holds "_ListStuffId"
    /// with a capital L. kEventDataCurRanking holds "_curRanking".
    /// </summary>
    public const string kEventDataCurRanking = "_curRanking";

    public const string kEventDataAwardMailId = "_awardMailId";

    public const string kEventDataUpLimit = "_upLimit";

    public const string kEventDataDownLimit = "_downLimit";

    public const string kEventDataAwardItem = "_awardItem";

    public const string kEventDataShopAwardType = "_shopAwardType";

    public const string kEventDataShopAwardPrice = "_shopAwardPrice";

    public const string kEventDataSignInTimesLabel = "_signInTimesLabel";

    public const string kEventDataAccumulativeSignIn = "_accumulativeSignIn";

    /// <summary>
    /// kEventDataChangeGoldBuyData holds "_ChangeBuyData", with a capital C and no "Gold".
    /// kEventDataRefanceGoldBuyPanel holds "_refanceBuyGoldPanel", with "Buy" and "Gold" swapped.
    /// </summary>
    public const string kEventDataChangeGoldBuyData = "_ChangeBuyData";

    public const string kEventDataRefanceGoldBuyPanel = "_refanceBuyGoldPanel";

    public const string kEventDataChangeActor = "_changeActor";

    public const string kEventDataSelectId = "_selectId";

    public const string kEventDataEventId = "_eventId";

    public const string kEventDataEventType = "_eventType";
    public const string kEventDataCompetitionRankingList = "_competitionRankingList";

    public const string kEventDataCompetitionRankingTableData = "_competitionRankingTableData";

    public const string kEventDataActivityBtnTabel = "_activityBtnTabel";

    public const string kEventDataPlayerEventResponse = "_playerEventResponse";

    /// <summary>
    /// Three template list keys start with a capital T after the underscore: "_TemplateIdData",
    /// "_Template2ListTableData" and "_Template4ListTableData".
    /// </summary>
    public const string kEventDataTemplateIdData = "_TemplateIdData";

    public const string kEventDataAwardTableData = "_awardTableData";

    public const string kEventDataTemplate2ListTableData = "_Template2ListTableData";

    //活动界面
    public const string kEventDataTemplate4ListTableData = "_Template4ListTableData";

    public const string kEventDataTimeLabel = "_timeLabel";

    public const string kEventDataContentsLabel = "_contentsLabel";

    /// <summary>
    /// The numbered template keys put an underscore before the digit, from "_template_1" to
    /// "_template_4". Their lower-case "t" keeps them distinct from the capital-T keys above.
    /// </summary>
    public const string kEventDataTemplate1 = "_template_1";

    public const string kEventDataTemplate2 = "_template_2";

    public const string kEventDataTemplate3 = "_template_3";

    public const string kEventDataTemplate4 = "_template_4";

    public const string kEventDataSkillText = "_skillUpText";

    public const string kEventDataVipTableData = "_vipTableData";

    //公会数据
    public const string kEventUserId = "_userId";


    //CommonReward会数据
    public const string kEventCommonStateType = "_commonStateType";

    /// <summary>
    /// The common reward names start with "kCommonReward" and leave out "Event", while their values
    /// start with "_commonReward". kEventCommonStateType, just above, holds "_commonStateType".
    /// </summary>
    public const string kCommonRewardType = "_commonRewardType";

    public const string kCommonRewardValue = "_commonRewardValue";

    public const string kCommonRewardTip = "_commonRewardTip";

    public const string kCommonRewardBoxIndex = "_commonRewardBoxIndex";

    public const string kCommonRewardCallback = "_commonRewardCallback";



    //RefreshActivity
    public const string kEventRefreshActivity = "_refreshActvity";

    //GodRoad
    public const string kEventDataBoxIndex = "dataBoxIndex";

    //Gold change
    public const string kEventDataGoldChangeAnim = "_goldChangeAnim";

    //MaxRankingDepth
    public const string kEventDataMaxRankingDepth = "_maxRankingDepth";

    /// <summary>
    /// kEventCloseAddPropValue holds "_test", so its value has no connection to its name.
    /// </summary>
    public const string kEventCloseAddPropValue = "_test";

    public const string kEventTweenScale = "_tweenScale";

    public const string kEventDataRankType = "_rankType";

    /// <summary>
    /// kNewCardData and kOldCardData form a pair, holding "_newCard" and "_oldCard".
    /// </summary>
    public const string kNewCardData = "_newCard";


    public const string kOldCardData = "_oldCard";
    #endregion

    #region 功能控制

    //玩家等级
    public const string kEventDataPveBox = "_pvebox";

    /// <summary>
    /// "_pveboxLevelID" starts with kEventDataPveBox's "_pvebox", and both are entirely lower case
    /// up to "LevelID".
    /// </summary>
    public const string kEventPveBoxLevelID = "_pveboxLevelID";
    #endregion
    #endregion

    #region 主页到按钮小红点按钮绑定

    /// <summary>
    /// Red-dot keys are mostly "_" + the name with a lower-case first letter, as in "_lottoPoint".
    /// MailPonit holds "_mailPoint", while CompetitionPonit and InCompetitionPonit keep "Ponit" in
    /// their values.
    /// </summary>
    public const string LottoPoint = "_lottoPoint";

    public const string RunePoint = "_runePoint";

    public const string InLottoPoint = "_inLottoPoint";

    public const string DailyCheckPoint = "_dailyCheckPoint";

    public const string TrialCheckPoint = "_trialCheckPoint";

    public const string MailPonit = "_mailPoint";

    public const string BecomePoint = "_becomePoint";

    public const string CompetitionPonit = "_competitionPonit";

    public const string InCompetitionPonit = "_inCompetitionPonit";

    /// <summary>
    /// IsEventDot drops "Is" and holds "_eventDot". IsShowEventBtn and IsShowSignInBtn keep it, as
    /// in "_isShowEventBtn".
    /// </summary>
    public const string IsEventDot = "_eventDot";

    public const string IsShowEventBtn = "_isShowEventBtn";

    public const string IsShowSignInBtn = "_isShowSignInBtn";





    public const string DemonTowerPoint = "_demonTowerPoint";

    /// <summary>
    /// This key holds "_vipShopShow". VipShopShowRequest holds "VipShopShow", so the two differ by
    /// the underscore and the case of the first letter.
    /// </summary>
    public const string VipShopShow = "_vipShopShow";

    public const string ApplyGuildPoint = "_applyGuildPoint";

    public const string CompetitionRewardBtnPoint = "_competitionRewardBtnPoint";

    /// <summary>
    /// The value puts the digit first, "_8daysEnterPoint". IsShowFirstPurchase and IsAddUpPurchase
    /// move "IsShow" to the end of their values, as in "_firstPurchaseIsShow", and First8DaysIsShow
    /// holds "_first8DaysIsShow".
    /// </summary>
    public const string Days8EnterPoint = "_8daysEnterPoint";

    public const string IsShowFirstPurchase = "_firstPurchaseIsShow";

    public const string IsAddUpPurchase = "_addUpPurchaseIsShow";

    public const string First8DaysIsShow = "_first8DaysIsShow";
    #endregion NEvent

    #region 监听事件key
    /// <summary>
    /// Lobby总板块
    /// </summary>
    public const string SystemLobby = "SystemLobby";
    /// <summary>
    /// 点击返回Home页面
    /// </summary>
    public const string EventBackToHomePage = "EventBackToHomePage";
    /// <summary>
    /// 卡牌总板块
    /// </summary>
    public const string SystemCard = "SystemCard";
    /// <summary>
    /// 卡片信息改变
    /// </summary>
    public const string EventCardInfoChanged = "EventCardInfoChanged";
    /// <summary>
    /// 道具总板块
    /// </summary>
    public const string SystemStuff = "SystemStuff";
    /// <summary>
    /// 道具信息发生改变
    /// </summary>
    public const string EventStuffChanged = "EventStuffChanged";
    /// <summary>
    /// 神符总板块
    /// </summary>
    public const string SystemRune = "SystemRune";
    /// <summary>
    /// 穿戴卡牌事件
    /// </summary>
    public const string EventRunePut = "EventRunePut";
    /// <summary>
    /// 覆盖卡牌事件
    /// </summary>
    public const string EventRuneCover = "EventRuneCover";
    #endregion
}
