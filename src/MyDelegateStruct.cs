using System;
using System.Text;
using UnityEngine;

public delegate void ActorIconDelegate();

/// <summary>
/// Callback and its generic forms share one name. C# tells them apart by the number of type
/// parameters, so another arity can be added without renaming.
/// </summary>
public delegate void Callback();

public delegate void Callback<T>(T arg1);

public delegate void Callback<T, U>(T arg1, U arg2);

public delegate void Callback<T, U, V>(T arg1, U arg2, V arg3);

public delegate void DUpdateResourceDelegate(EUpdateResourceState state, float value);

public delegate object DelegateMock(NRpcParams request);

public delegate object DelegateMockPart(NRpcParams request, NRpcParams response);

public delegate void DelegatePushRPC(string name, NRpcParams results);

/// <summary>
/// An error of 0 means success. The results are only parsed in that case.
/// </summary>
public delegate void DelegateRPC(int error, NRpcParams results);

public enum EActionType
{
    EAT_None,
    EAT_Bolt,
    EAT_Buff,
    EAT_Ring,
}

/// <summary>
/// EAP_Pos1 is 0, so position n has the value n - 1 (EAP_Pos15 is 14).
/// </summary>
public enum EActorPoint
{
    EAP_Pos1,
    EAP_Pos2,
    EAP_Pos3,
    EAP_Pos4,
    EAP_Pos5,
    EAP_Pos6,
    EAP_Pos7,
    EAP_Pos8,
    EAP_Pos9,
    EAP_Pos10,
    EAP_Pos11,
    EAP_Pos12,
    EAP_Pos13,
    EAP_Pos14,
    EAP_Pos15
}

public enum EActorSide
{
    EAS_Attack,
    EAS_Defence,
    EAS_Neutral,
    EAS_None,
    // The player's side is the attacking side, drawn on the left.
    EAS_Player = EAS_Attack,
    EAS_Left = EAS_Attack,
}

public enum EActorState
{
    EAS_None,
    EAS_Born,
    EAS_Idle,
    EAS_Aim,
    EAS_Run,
    EAS_Hit,
    EAS_FSkill,
    EAS_ASkill,
    EAS_PSkill,
    EAS_FirstAttack,
    EAS_Scene,
    EAS_Stand,
    EAS_Sleep,
    EAS_Dead
}

public enum EActorType
{
    EAT_None,
    EAT_Hero,
    EAT_Monster,
    EAT_Scene,
    EAT_Prop,
    EAT_Bolt,
    EAT_Ring,
    EAT_Summon,
    EAT_Empty
}

public enum EAnimState
{
    EAS_Idle,
    EAS_Aim,
    EAS_Run,
    EAS_Slow,
    EAS_Pose1,
    EAS_Skill01,
    EAS_Skill02,
    EAS_Skill03,
    EAS_Skill04,
    EAS_Skill05,
    EAS_Skill06,
    EAS_Hit,
    EAS_Born,
    EAS_Spawn,
    EAS_Escape,
    EAS_Lose,
    EAS_Win,
    EAS_DeadHit,
    EAS_Hit2,
    EAS_Bounce,
    EAS_Intersect,
    EAS_Stick,
    /// <summary>
    /// EAS_Max is the number of members before it. It stays equal to that count only while new
    /// states are added above it.
    /// </summary>
    EAS_Max,
}

public enum EAudioType
{
    EAT_None,
    EAT_UI,
    EAT_AudioClip
}

public enum EAwardStatus
{
    None,
    CanGet,
    IsGet,
    NoComplete
}

public enum EBFTState
{
    EBFTS_None,
    EBFTS_AttackTalk,
    EBFTS_DefenceTalk,
    EBFTS_BeginLevel,
    EBFTS_EndLevel,
    EBFTS_QuitLevel,
    EBFTS_EndLevelNow,
    EBFTS_QuitLevelNow,
    EBFTS_EndLevelMidWay,
    EBFTS_EndVideo,
    EBFTS_BeginPhase,
    EBFTS_EndPhase,
    EBFTS_Attack,
    EBFTS_Defence,
    EBFTS_Ring,
    EBFTS_Neutral,
    EBFTS_Pause, 
    EBFTS_Continue,
}

public enum EBGMType
{
    EBGMT_Normal,
    EBGMT_Boss
}

public enum EBattleRes
{
    EBR_Win,
    EBR_Lose
}

public enum EBoltEndType
{
    EBET_FirstHit,
    EBET_SelfHit,
    EBET_Scene,
    EBET_TimeLimit
}

/// <summary>
/// Each member is a single bit from 0x20 to 0x200, so they can be OR'd together without overlapping
/// one another. There is no [Flags] attribute, so a combined value such as 0x60 prints as a number,
/// not as member names.
/// </summary>
public enum EBuffCalc
{
    EBC_Relpace = 0x20,
    EBC_Revert = 0x40,
    EBC_Odd = 0x80,
    EBC_TypeImmune = 0x100,
    EBC_Talent = 0x200
}

/// <summary>
/// Members sit in numbered blocks: 1 to 3, 0x20 (32) to 47, 0x40 (64) to 65, 96 to 109, 0xE0 (224)
/// to 229, and 0x160 (352). Unnumbered members count up from the last explicit one, so inserting a
/// line inside a block renumbers every member after it, up to the next explicit value.
/// </summary>
public enum EBuffType
{
    EBT_None,
    EBT_PDamage,
    EBT_MDamage,
    EBT_IDamage,
    EBT_NPDamage = 0x20,
    EBT_NMDamage,
    EBT_Heal,
    EBT_FastHeal,
    EBT_FastDamage,
    EBT_GlobalHeal,
    EBT_CD,
    EBT_Debuff,
    EBT_StunWhenClashed,
    EBT_Move,
    EBT_Teleport,
    EBT_Shake,
    EBT_Scene,
    EBT_Visible,
    EBT_Speed,
    EBT_DropAnger,
    
    EBT_ModifyPAttackAdd = 0x40,
    EBT_ModifyMAttackAdd,
    /// <summary>
    /// Pinned to 96 (0x60). With 64 and 65 taken above, the block can take 30 more unnumbered
    /// members (66 to 95) before one would duplicate this value.
    /// </summary>
    EBT_ModifySpeed = 96,
    EBT_ModifyPAttack,
    EBT_ModifyMAttack,
    EBT_ModifyPDefence,
    EBT_ModifyMDefence,
    EBT_ModifyPCrit,
    EBT_ModifyMCrit,
    EBT_ModifyPPenetration,
    EBT_ModifyMPenetration,
    EBT_ModifyPLeech,
    EBT_ModifyMLeech,
    EBT_ModifyPOff,
    EBT_ModifyMOff,
    EBT_Immune,
    EBT_Stun = 0xE0,
    EBT_Silence,
    EBT_Grounded,
    EBT_Charm,
    EBT_Invisible,
    EBT_Invincible,
    EBT_Taunt = 0x160,
}

/// <summary>
/// Values step by 10 (White 10 to Orange 50). Casting a plain rank such as 2 yields no named
/// member.
/// </summary>
public enum ECardQuality
{
    White = 10,
    Green = 20,
    Blue = 30,
    Purple = 40,
    Orange = 50
}

public enum ECircleType
{
    ECT_None,
    ECT_Apart,
    ECT_ExTangent,
    ECT_Intersect,
    ECT_InTangent,
    ECT_Contain
}

public enum EClassType
{
    Tank = 0,
    Warrior = 1,
    Shooter = 2,
    Sorceress = 3,
    Assassin = 4,
    SubSidiary = 5
}

public enum EClientMode
{
    kDevelop,

    kBusiness,

    kPublish
}

public enum EConsumeType
{
    ECT_Exp = 1,
    ECT_Power = 2,
    ECT_Gold = 3,
    ECT_SDCard = 4,
    //非添加字段
    ECT_RunefStrengthMaterial = 5,
    ECT_SKILL_POINT_ITEM = 6,
    ECT_TALENT_ATTACK_ITEM = 7,
    ECT_TALENT_DEFEND_ITEM = 8,
    ECT_ADVANCED_ITEM = 9,
    ECT_COMPETITION_CHALLENGE_ITEM = 10,
    ECT_NORMAL_SHOP_REFRESH = 11,
    ECT_DEMON_SHOP_REFRESH = 12,
    ECT_GODROAD_SHOP_REFRESH = 13,
    ECT_COMPETITION_SHOP_REFRESH = 14,
    ECT_BECOME_SHOP_REFRESH = 15, 
    ECT_VIP_EXP_ITEM = 16,
}

/// <summary>
/// Members are single bits (1, 2, 4, 8, 16), so several can be held in one mask. ECS_GAMEUI gets 2
/// only because it follows ECS_GAME = 1. A member inserted between them would take 2 and push
/// ECS_GAMEUI to 3, which overlaps bits 1 and 2.
/// </summary>
public enum EControlState
{
    ECS_GAME = 1,
    ECS_GAMEUI,
    ECS_GAMEAUTO = 4,
    ECS_GAMEEND = 8,
    ECS_GAMEGUIDE = 0x10,
    // Names the battle code sets and clears: input held by the game, pause menu, level over, all.
    ECS_Normal = ECS_GAME,
    ECS_Pause = ECS_GAMEUI,
    ECS_EndLevel = ECS_GAMEEND,
    ECS_Prohibit_All = ECS_GAME | ECS_GAMEUI | ECS_GAMEAUTO | ECS_GAMEEND | ECS_GAMEGUIDE,
}

public enum ECrossPointType
{
    ECPT_None,
    ECPT_Start,
    ECPT_Same,
    ECPT_Diff,
    ECPT_Scene,
    ECPT_Stiff,
    ECPT_Prop,
    ECPT_Ring,
    ECPT_Circle,
    ECPT_End
}

public enum EFaceDirType
{
    EFDT_Default,
    EFDT_FSkill,
    EFDT_Custom
}

public enum EFirstPushState
{
    None,
    FirstSkillPoint, //首次获得剑魂
    FirstGetHeart, //首次获得心石
    FirstPlayPvp, //首次PVP
    /// <summary>
    /// Count is 4, the number of members before it, None included. New states must go above it to
    /// keep that true.
    /// </summary>
    Count,//数量
}

public enum EFunctionType
{
    /// <summary>
    /// Only SignIn has an explicit value. The rest count up from it (Mail 2 through WishingWell
    /// 31), so inserting a member in the middle renumbers every later one.
    /// </summary>
    SignIn = 1,
    Mail,
    ///装备系统
    Backpack,
    ///基础
    PVE,
    ///幸运抽奖、彩蛋抽奖、碎片抽奖
    Lottery,
    ///商店系统、体力购买
    NormalShop,
    ///剑魂系统
    Skill,
    ///竞技场
    Arena,
    ///精英npc限时掉落、精英任务
    PVEElite,
    HeroExam,
    /// 战力查看页面，剑魂隐藏
    ComingLevel,
    OnLine,
    /// 召唤系统
    DragonVale,
    /// 闯天关副本难度
    SupperRoad,
    ///符文系统
    RuneStone,
    ///工会
    Society,
    ///金币购买
    BuyGold,
    ///排行榜
    Ranking,
    ///扫荡
    Raids,
    ///活动
    Activity,
    //爬塔入口
    Pata,
    //钻石购买
    BuyDiamond,
    //符文系统
    Rune,
    Coister ,
    //天赋页面
    Talent,
    //精英副本（镇妖塔）
    Jungling,
    //新手礼包
    FirstCharse,
    //第8天及之后的时候特殊处理界面显示
    First8Day,
    //百战争锋活动节
    Ceremony,
    //小助手
    IntroHelper,
    //许愿池
    WishingWell,
    // The material dungeon (32), which VIP levels unlock.
    StuffDungeon,
}

/// <summary>
/// Values from 0x10 (16) run up to EGT_MakeDream at 27, and values from 0x20 (32) run to 38. These
/// match the two bases in EGameTypeCalc. Every value in 16..31 has bit 0x10 set and 0x20 clear, so
/// the first block can take four more members (28 to 31) before it reaches 32.
/// </summary>
public enum EGameType
{
    EGT_PVE = 0x10,
    EGT_MPVE,
    EGT_BeCome,
    EGT_PVETest,
    EGT_PVENumModel,
    EGT_Practice,
    EGT_PracticeTest,
    EGT_Guide,
    EGT_DemonTower,
    EGT_PVEVideo,
    EGT_PVEVideoTest,
    EGT_MakeDream,
    EGT_PVP = 0x20,
    EGT_PVPNumModel,
    EGT_PVPTest,
    EGT_GodRoad,
    /// <summary>
    /// From here the values are explicit (36, 37, 38). A member inserted after EGT_GodRoad (35)
    /// would take 36 and duplicate EGT_PVPVideo, and C# accepts duplicate enum values without
    /// error.
    /// </summary>
    EGT_PVPVideo = 36,
    EGT_Cloister = 37,
    EGT_MPVP = 38,
    // Turn rules by side make-up: one defender acts per turn (PVP), or every ready defender (PVE).
    EGT_Wave = EGT_PVP,
    EGT_Single = EGT_PVE,

}

/// <summary>
/// Same numbers as EGT_PVE and EGT_PVP, the first member of each EGameType block.
/// </summary>
public enum EGameTypeCalc
{
    EGTC_PVE = 0x10,
    EGTC_PVP = 0x20
}

public enum EHintType
{
    EHT_None,
    EHT_Sector,
    EHT_Circle,
    EHT_Rect,
    EHT_Scatter,
    EHT_Range
}

public enum EIconGrayState
{
    EIGS_DEAD = 1,
    EIGS_FREEZE = 2,
}

public enum EIntroConditionType
{
    /// <summary>
    /// 没有
    /// </summary>
    None,
    ///主菜单
    LobbyMenu,
    ///剑魂选择
    CardSkillPanel,
    ///通关胜利
    ProfitWin,
    ///通关失败
    ProfitFailure,
    ///剑魂可添加
    SkillCanAdd,
    ///道具掉落
    DropItem,
    ///等级Id
    LevelId,
    ///战斗回合
    InGameResult,
    ///可仙丹添加
    ExpCanAdd,
    ///游戏类型
    GameType,
    ///角色装备界面
    CardEquipPanel,
    ///可进阶角色
    CardInfoPanelCanQualityUp,
    ///可升星角色
    CardInfoPanelCanStarUp,
    ///功能开启
    FunctionOpen,
    ///技能充满
    SkillCdEmpty,
    ///非等待
    NoWaitting,
    ///选择角色非自动
    SelectActorAppoint,
    ///选择角色 自动
    SelectActorAuto,
    ///角色信息面板 显示拥有装备的角色
    CardInfoPanelCanEquip,
    ///剑魂槽可装备
    SkillSlotCanAdd,
    ///无可进阶角色和等级不足
    NoQualityOrStarStatus,
    ///有可装备角色
    CardCanEquip,
    ///有可进阶角色
    CardCanQuality,
    ///自动开关
    GameAuto,
    ///关卡通关
    LevelGodTab,
    ///切磋
    PVPTab,
    ///战斗结束
    GameEnd,
    ///玩家可出牌阶段
    GamePlayMe,
    ///回合阶段
    PhaseAndRound,
    ///自己的回合数
    TurnAndRound,
    ///boss出现
    BossAppear,
    ///主角出现
    HeroAppear,
    ///回合数条件
    GameRoundOnly,
    ///查看角色数据
    CardInfo_Tab,

    /// <summary>
    /// The unnumbered members above end at CardInfo_Tab = 34 (None is 0). That leaves 35 to 49 free
    /// before CollideSame = 50.
    /// </summary>
    CollideSame = 50,
    CollideDiff = 51,
    CollideWeakPoint = 52,
}

/// <summary>
/// Each region starts at a fixed number, and its members count up from there. Page members run 1 to
/// 34 and must stay below Lobby_PVE = 100. The Lobby block ends at 113, leaving 114 to 119 free.
/// PVE_Go is 121 and Select_Actor is pinned to 122, so a member added after PVE_Go would duplicate
/// 122. The same holds for CardPackage_Return (161) and CardInfo_SelectEquip (162). InGame_Round is
/// 200 and InGame_HandOper is 202, so 201 has no member.
/// </summary>
public enum EIntroPoint
{
    #region 页面
    /// <summary>
    /// 抽奖页面
    /// </summary>
    Page_Lotto = 1,

    /// <summary>
    /// 任务页面
    /// </summary>
    Page_Task = 2,

    /// <summary>
    /// 主页
    /// </summary>
    Page_HomePage,

    /// <summary>
    /// 消息
    /// </summary>
    Page_Mail,

    /// <summary>
    /// 试炼
    /// </summary>
    Page_PVE,

    /// <summary>
    /// 等级信息
    /// </summary>
    Page_LevelInfo,

    /// <summary>
    /// 选择角色
    /// </summary>
    Page_SelectActor,

    /// <summary>
    /// 完成
    /// </summary>
    Page_Profit,

    /// <summary>
    /// 完成 失败
    /// </summary>
    Page_ProfitFoult,

    /// <summary>
    /// 角色列表
    /// </summary>
    Page_CardPackage,

    /// <summary>
    /// 角色信息
    /// </summary>
    Page_CardInfo,

    /// <summary>
    /// 装备界面
    /// </summary>
    Page_Equipment,

    /// <summary>
    /// 奖励界面
    /// </summary>
    Page_GetLottoAward,

    /// <summary>
    /// 获得 角色
    /// </summary>
    Page_GetNewActor,

    /// <summary>
    /// 日常
    /// </summary>
    Page_TaskDay,

    /// <summary>
    /// 消耗器
    /// </summary>
    Page_Consume,

    /// <summary>
    /// 添加经验关卡
    /// </summary>
    Page_AddExp,

    /// <summary>
    /// 白刃之战
    /// </summary>
    Page_PVP,

    /// <summary>
    /// 签到
    /// </summary>
    Page_Sign,

    /// <summary>
    /// 活动
    /// </summary>
    Page_Activity,

    /// <summary>
    /// 渡劫
    /// </summary>
    Page_Become,

    /// <summary>
    /// 磨砺
    /// </summary>
    Page_Trail,

    /// <summary>
    /// 普精选择
    /// </summary>
    Page_DifficultSelect,

    /// <summary>
    /// 镇妖塔
    /// </summary>
    Page_Pata,

    /// <summary>
    /// 天关
    /// </summary>
    Page_GodRoad,

    /// <summary>
    /// 进阶
    /// </summary>
    Page_QualityUp,

    /// <summary>
    /// 潜修副本
    /// </summary>
    Page_Cloister,

    /// <summary>
    /// 潜修角色副本
    /// </summary>
    Page_CloisterInfo,

    /// <summary>
    /// 镇妖精英页面
    /// </summary>
    Page_AutoJung,

    /// <summary>
    /// 镇妖精英第二级页面
    /// </summary>
    Page_AutoJungSelectActor,

    /// <summary>
    /// 符文
    /// </summary>
    Page_Rune,

    /// <summary>
    /// 天赋
    /// </summary>
    Page_Talent,

    /// <summary>
    /// 天赋加点
    /// </summary>
    Page_TalentAddPoint,

    /// <summary>
    /// Page_GuildMain is 34, the last unnumbered page value. It equals EPageType.GuildMain.
    /// </summary>
    Page_GuildMain,
    #endregion

    #region  主页菜单
    /// <summary>
    /// 打开试炼
    /// </summary>
    Lobby_PVE = 100,

    /// <summary>
    /// 抽奖
    /// </summary>
    Lobby_Lotto,

    /// <summary>
    /// 主页商店
    /// </summary>
    Lobby_Shop,

    /// <summary>
    /// 白刃之战
    /// </summary>
    Lobby_Pvp,

    /// <summary>
    /// 磨砺
    /// </summary>
    Lobby_Trial,

    /// <summary>
    /// 渡劫
    /// </summary>
    Lobby_Become,

    /// <summary>
    /// 关卡选择
    /// </summary>
    Lobby_PveM,

    /// <summary>
    /// 签到
    /// </summary>
    Lobby_Sign,

    /// <summary>
    /// 活动
    /// </summary>
    Lobby_Event,

    /// <summary>
    /// 镇妖塔
    /// </summary>
    Lobby_Pata,

    /// <summary>
    /// 天关
    /// </summary>
    Lobby_GodRoad,

    /// <summary>
    /// 潜修副本
    /// </summary>
    Lobby_Cloister,

    /// <summary>
    /// 潜修副本自动挂机
    /// </summary>
    Lobby_AutoJunging,

    ///公会
    Lobby_Guild,


    #endregion

    #region 普通精英关卡选择
    /// <summary>
    /// 关卡ID
    /// </summary>
    PVE_Select_Level = 120,

    /// <summary>
    /// 试炼Go
    /// </summary>
    PVE_Go,
    #endregion

    #region 选择英雄页面

    /// <summary>
    /// 选择角色
    /// </summary>
    Select_Actor = 122,

    /// <summary>
    /// 开始游戏
    /// </summary>
    Game_Start,
    #endregion

    #region 抽奖页面
    /// <summary>
    /// 抽奖一个
    /// </summary>
    Lotto_BuySingle = 130,

    /// <summary>
    /// 进入抽奖界面
    /// </summary>
    Lotto_Enter,

    /// <summary>
    /// 向左奖励
    /// </summary>
    Lotto_Left,

    /// <summary>
    /// 关闭
    /// </summary>
    Lotto_Close,

    /// <summary>
    /// 无 hand
    /// </summary>
    Lotto_NoHand,

    /// <summary>
    /// 向又 奖励
    /// </summary>
    Lotto_Right,

    

    #endregion

    #region 通关页面
    /// <summary>
    /// 关闭
    /// </summary>
    Profit_Close = 140,

    /// <summary>
    /// 再挑战
    /// </summary>
    Profit_Agin,

    /// <summary>
    /// 道具掉落
    /// </summary>
    Profit_Stuff,

    /// <summary>
    /// 角色掉落
    /// </summary>
    Profit_Card,

    #endregion

    #region 主页菜单
    /// <summary>
    /// 主页的角色
    /// </summary>
    LobbyMenu_Hero = 150,

    /// <summary>
    /// 主页的背包
    /// </summary>
    LobbyMenu_Bag,

    /// <summary>
    /// 消耗
    /// </summary>
    LobbyMenu_Consume,

    /// <summary>
    /// 菜单-任务
    /// </summary>
    LobbyMenu_Mession,

    /// <summary>
    /// 菜单-日常任务
    /// </summary>
    LobbyMenu_MessionDay,

    /// <summary>
    /// 天赋页面
    /// </summary>
    LobbyMenu_Talent,


    #endregion

    #region 角色列表界面
    /// <summary>
    /// 角色列表 选择
    /// </summary>
    CardPackage_Select = 160,

    /// <summary>
    /// 角色列表-返回
    /// </summary>
    CardPackage_Return,
    #endregion

    #region 角色信息界面

    /// <summary>
    /// 角色信息  界面
    /// </summary>
    CardInfo_SelectEquip = 162,

    /// <summary>
    /// 角色信息关闭
    /// </summary>
    CardInfo_Close,

    /// <summary>
    /// 装备替换
    /// </summary>
    Equipment_Confire,

    /// <summary>
    /// 符文浮春
    /// </summary>
    CardInfo_Rune,

    /// <summary>
    /// 进入符文界面
    /// </summary>
    CardInfo_GotoRune,

    #endregion

    #region 签到
    /// <summary>
    /// 签到今日
    /// </summary>
    Sign_Today = 170,
    #endregion

    #region 进入游戏
    /// <summary>
    /// 回合开始
    /// </summary>
    InGame_Round = 200,

    /// <summary>
    /// 手动操作
    /// </summary>
    InGame_HandOper = 202,

    /// <summary>
    /// 技能
    /// </summary>
    InGame_Skill = 203,

    /// <summary>
    /// 自动
    /// </summary>
    InGame_Auto = 204,

    #endregion

    #region 角色详细页面
    /// <summary>
    /// 角色界面技能Tab
    /// </summary>
    CardInfo_SkillTab = 1000,

    /// <summary>
    /// 技能添加剑魂
    /// </summary>
    CardInfo_SkillAdd = 1001,

    /// <summary>
    /// 角色进阶
    /// </summary>
    CardInfo_QualityUp = 1002,

    /// <summary>
    /// 角色信息 升星
    /// </summary>
    CardInfo_StarUp = 1003,

    /// <summary>
    /// 角色界面 升级
    /// </summary>
    CardInfo_LevelUp = 1004,

    #endregion

    #region 任务页面
    /// <summary>
    /// 任务完成
    /// </summary>
    Task_Complete = 1100,

    /// <summary>
    /// 任务关闭
    /// </summary>
    Task_Close = 1101,

    /// <summary>
    /// 奖励关闭
    /// </summary>
    TaskAward_Close = 1102, 
    #endregion

    #region 卡片列表页面

    /// <summary>
    /// 召唤角色按钮
    /// </summary>
    CardPackage_CallCard = 1200,

    #endregion

    #region 通用消息框
    /// <summary>
    /// 消息框Cancel 按钮
    /// </summary>
    MessageBox_No = 1300,

    /// <summary>
    /// 消息框 完成
    /// </summary>
    MessageBox_Yes,

    /// <summary>
    /// 消息框pve页面的no
    /// </summary>
    MessageBox_Cente_Yes,
    #endregion

    #region 消耗器
    /// <summary>
    /// 消耗器 消耗功能
    /// </summary>
    Consume_Use = 1400,

    /// <summary>
    /// 消耗纸 选择经验道具
    /// </summary>
    Consume_ExpItem,

    /// <summary>
    /// 消耗器 关闭
    /// </summary>
    Consume_Close,


    #endregion

    #region 指定经验关卡
    /// <summary>
    /// 指定经验关卡 关闭
    /// </summary>
    AddExp_Close = 1501,

    /// <summary>
    /// 指定经验关卡 角色头像
    /// </summary>
    AddExp_Card,

    #endregion

    #region 白刃之战
    
    ///挑战 改阵
    PVP_ChallengeReform_Button = 1601,
    ///防守 改阵
    PVP_DefenceReform_Button = 1602,
    ///选择英雄页面
    PVP_SelectActor_Button = 1603,

    #endregion

    #region 渡劫
    
    Become_First = 1701,

    #endregion

    #region 磨砺试炼

    Trail_GoldOrExp = 1801,

    #endregion

    DifficultSelect_Become_Easy = 1901,
    DifficultSelect_Trail_Easy = 1902,

    /// <summary>
    /// 镇妖塔入口
    /// </summary>
    Pata_Enter = 1910,

    Pata_SelectLevel = 1911,

    /// <summary>
    /// 天关入口
    /// </summary>
    GodRoad_Enter = 1920,

    /// <summary>
    /// 潜修副本
    /// </summary>
    Cloister_SelectLevel = 1930,

    /// <summary>
    /// 潜修副本详细页面
    /// </summary>
    CloisterInfo_Goto = 1940,

    /// <summary>
    /// 镇妖精英入口
    /// </summary>
    AutoJung_Select = 1950,

    /// <summary>
    /// 镇妖精英二级页面入口
    /// </summary>
    AutoJungSelect_Select = 1951,

    /// <summary>
    /// 天赋页面
    /// </summary>
    Talent_First = 1960,

}

public enum EIntroShowType
{
    None,
    /// <summary>
    /// 手指提示
    /// </summary>
    ForceHand,
    /// <summary>
    /// 手指+文本
    /// </summary>
    ForceHandText,
    /// <summary>
    /// 手指、文本、头像
    /// </summary>
    ForceHandTextIcon,
    /// <summary>
    /// 文本、头像
    /// </summary>
    ForceTextIcon,
    /// <summary>
    /// 手指点击区域
    /// </summary>
    WeakHand,
    /// <summary>
    /// 占位图
    /// </summary>
    ForceVirtual,
    /// <summary>
    /// 占位图、手指
    /// </summary>
    ForceVirtualHand,
    /// <summary>
    /// 功能开启动画
    /// </summary>
    FunctionOpen,
    /// <summary>
    /// 游戏中手势提示
    /// </summary>
    GameWeakHand,
    /// <summary>
    /// 图片 + 占位图
    /// </summary>
    ForcePicture,
}

public enum EIntroState
{
    None,
    Open,
    Close
}

public enum EIntroType
{
    None,
    Normal,
    Task,
    CallCard = 6,
    LobbyStatus = 20,
    GameNormal = 50,
    TurnStart = 53,
    GameCondition = 54,
    GameEnd = 56,
    GameStatus = 70,
    Agian = 100
}

public enum EItemType
{
    EST_Equipment = 1,
    EST_Reel = 2,
    EST_GhostStone = 3,
    EST_Chip = 4,
    EST_Consume = 5,
    EST_NoCheckupRune = 6,
    EST_CheckupedRune = 7,
}

public enum ELanguage
{
    CN = 1,
    EN = 2,
    JP = 3,
}

/// <summary>
/// The members after None are single bits (1, 2, 4, 8, 16), so several can be OR'd into one mask.
/// None is 0 and matches no bit.
/// </summary>
public enum ELogFilter
{
    None,
    Tim = 1,
    Stone = 2,
    George = 4,
    AcmHacker = 8,
    Intro = 16
}

/// <summary>
/// Success is 1 and the other results start at 201, so 0, the default of an unassigned enum field,
/// names no member.
/// </summary>
enum ELoginResult
{
    Success = 1,
    LoginFail = 201, //登陆失败。
    VerifyFail = 202, //效验失败。
    LoginoutSuccess = 203 //登出成功。
}

public enum EMessageType
{
    EMT_ONEBTN,
    EMT_TWOBTN,
    EMT_TIME
}

public enum EMonsterType
{
    EMT_None,
    EMT_Pawn,
    EMT_Guard,
    EMT_Boss,
    EMT_Summon,
    EMT_Barrier
}

public enum EMoveType
{
    EMT_None,
    EMT_Intersect,
    EMT_Bounce,
    EMT_Stick,
    EMT_Static
}

public enum EMulitiPlayerState
{
    E_Waiting,
    E_Idle,
    E_Countdown,
    E_Null
}

public enum ENoCheckupRuneType
{
    Beginner,
    InterMediate,
    Advanced
}

public enum ENumType
{
    ENT_Normal,
    ENT_Crit,
    ENT_Weakness
}

/// <summary>
/// Numbers match EIntroPoint's Page_ members one for one (Lotto 1 through GuildMain 34), and None
/// is 0. Adding a page to only one of the two lists, or at a different position, breaks that match.
/// </summary>
public enum EPageType
{
    None,

    Lotto,

    Task,

    HomePage,

    Mail,

    PVE,
    /// <summary>
    /// 等级信息
    /// </summary>
    LevelInfo,

    /// <summary>
    /// 选择角色
    /// </summary>
    SelectActor,

    /// <summary>
    /// 完成
    /// </summary>
    Profit,

    /// <summary>
    /// 完成 失败
    /// </summary>
    ProfitFoult,

    /// <summary>
    /// 角色列表
    /// </summary>
    CardPackage,

    /// <summary>
    /// 角色信息
    /// </summary>
    CardInfo,

    /// <summary>
    /// 装备界面
    /// </summary>
    Equipment,

    /// <summary>
    /// 奖励界面
    /// </summary>
    GetLottoAward,

    /// <summary>
    /// 获得 角色
    /// </summary>
    GetNewActor,

    /// <summary>
    /// 日常
    /// </summary>
    TaskDay,

    /// <summary>
    /// 消耗器
    /// </summary>
    ConsumePackage,

    /// <summary>
    /// 添加经验关卡
    /// </summary>
    AddExp,

    /// <summary>
    /// 白刃之战
    /// </summary>
    PVP,

    /// <summary>
    /// 签到
    /// </summary>
    Sign,

    /// <summary>
    /// 活动
    /// </summary>
    Activity,

    /// <summary>
    /// 渡劫
    /// </summary>
    Become,

    /// <summary>
    /// 磨砺试炼
    /// </summary>
    Trail,

    /// <summary>
    /// 普精选择
    /// </summary>
    DifficultSelect,

    /// <summary>
    /// 镇妖塔
    /// </summary>
    Pata,

    /// <summary>
    /// 天关
    /// </summary>
    GoldRoad,

    /// <summary>
    /// 进阶
    /// </summary>
    QualityUp,

    /// <summary>
    /// 潜修副本
    /// </summary>
    Cloister,

    /// <summary>
    /// 潜修副本详细页面
    /// </summary>
    ColisterInfo,

    /// <summary>
    /// 镇妖精英页面
    /// </summary>
    AutoJung,

    /// <summary>
    /// 镇妖精英第二级页面
    /// </summary>
    AutoJungSelectActor,

    /// <summary>
    /// 符文
    /// </summary>
    Rune,

    /// <summary>
    /// 天赋页面
    /// </summary>
    Talent,

    /// <summary>
    /// 天赋加点页面
    /// </summary>
    Talent_AddPoint,

    GuildMain,

}

public enum EPhaseType
{
    EPT_None,
    EPT_Normal,
    EPT_Hard,
    EPT_BossWarmUp,
    EPT_BossFinal
}

public enum EPhysxType
{
    EPT_Circle,
    EPT_Rect,
    EPT_Line
}
/// <summary>
/// Same layout as ELoginResult: Success is 1, the rest start at 200, and 0 names no member.
/// </summary>
public enum EProductResult
{
    Success = 1,
    ProductNoFind = 200,
    Fail = 201,
    Canel = 202,
    TimeOut = 203,
    InfoIncomplete = 204,
    NowPaying = 205,
}

///排行榜类型
public enum ERankType
{
    COMPETITION = 1,//竞技场
    DEMONTOWER = 2 ,//镇妖塔
    ALLFIGHTNUM = 3, //全员战力
}

public enum ERayCircleType
{
    ERCT_None,
    ERCT_Tangent,
    ERCT_Intersect,
    ERCT_Out,
    ERCT_In
}

public enum EReviewType
{
    Object,
    Sprite,
    Button,
    Texture
}

/// <summary>
/// Default is 20, leaving 10 to 19 free after GetChapterReward (9).
/// </summary>
public enum ERewardTip
{
    Task = 0,
    Box = 1,
    Sign = 2,
    RuneCoverReturn = 3,
    CloisterResult  = 4,
    VipGiftPacks = 5,
    RankReward = 6,
    JungjingReward = 7,
    GetRewards = 8,
    GetChapterReward = 9,
    Default = 20,
}

public enum ERingShapeType
{
    ERST_Circle,
    ERST_Rect
}

public enum ERingTouchMode
{
    ERTM_None,
    ERTM_Trigger,
    ERTM_Last,
    ERTM_OnlyOnce,
    ERTM_TimeLimit
}

public enum ERuneSloyState
{
    ActorQualityLock,
    ActorLevelLock,
    FetterActorLock,
    FetterActorQuality,
    CanPut,
    HasNoCheckupRune,
    LackRune,
    HasPut,
}

public enum ERuneSubType
{
    PhysicalAttack = 1,
    PhysicalCrit,
    PhysicalDefence,
    MagicAttack,
    MagicCrit,
    MagicDefence,
    Blood,
    // The names the rune effect code uses for the same subtypes.
    PHY_ATK = PhysicalAttack,
    PHY_CRIT = PhysicalCrit,
    PHY_DEF = PhysicalDefence,
    MAGIC_ATK = MagicAttack,
    MAGIC_CRIT = MagicCrit,
    MAGIC_DEF = MagicDefence,
    HP = Blood,
}

public enum ESelectGroup
{
    ESG_None,
    ESG_Same,
    ESG_Diff,
    ESG_Scene
}

public enum ESelectMask
{
    ESM_OnlySelf =0,
    ESM_ExcludeSelf,
    ESM_All
}

public enum ESelectMode
{
    ESM_None,
    ESM_Nearest,
    ESM_Farthest,
    ESM_HPLowest,
    ESM_RandomActor,
    ESM_RandomScene,
    ESM_Self
}

public enum ESizeType
{
    EST_0,
    EST_1,
    EST_2,
    EST_3,
    EST_4,
    EST_5,
    // The size most actors have.
    EST_Middle = EST_1,
}

public enum ESkillType
{
    FSkill,
    JSkill,
    ASkill,
    PSkill,
    /// <summary>
    /// Count is 4, one per skill kind above, and it stays so only while new kinds are added before
    /// it.
    /// </summary>
    Count
}

public enum EStageState
{
    ESS_None,
    ESS_TurnAttack,
    ESS_TurnDefence,
    ESS_StageStart,
    ESS_Win,
    ESS_Lose,
    ESS_Quit,
    ESS_End,
    ESS_PracticeBoss,
    ESS_BossWarning,
    ESS_BossLeave,
    ESS_BossUI,
    ESS_MpveMyTurn,
}

public enum ETitleMode
{
    ETM_Info,
    ETM_Error,
    ETM_Warning
}

public enum ETransType
{
    ETT_Trans,
    ETT_Effect
}

public enum EUIAuidoType
{
    EUIAT_None,
    EUIAT_Click,
    EUIAT_Return
}

public enum EUIPanelRuleState
{
    None,
    DemonTower_Panel,
    Cloister_Panel,
}

/// <summary>
/// Listing order is not numeric order. StartDownloadResource is 3 and DownloadResource is 2, so a
/// comparison or sort by value puts DownloadResource first.
/// </summary>
public enum EUpdateResourceState
{
    LoadServerList,
    LoadResourceList,
    StartDownloadResource = 3,
    DownloadResource = 2,
    LoadLocalResource = 4
}

public enum EVideoType
{
    EVT_None,
    EVT_Record,
    EVT_Play
}

public enum EViewAnchorSide
{
    EAS_TOP,
    EAS_CENTER,
    EAS_BOTTOM
}

public enum EViewRunMode
{
    EPRM_Init,
    EPRM_Replace,
    EPRM_OverLayer,
    EPRM_HomPage,
    EPRM_Tap,
    EPRM_Back,
    EPRM_Destroy
}

/// <summary>
/// Values jump from Courage = 8 to Elite = 15, so 9 to 14 name no member.
/// </summary>
public enum EVipType
{
    Heart = 1,
    Gold = 2,
    Mopup = 3,

    TenMopup = 4,

    CompletionTicketRest = 5,

    Skill_10_TO_20 = 6,

    Lotto = 7,

    Courage = 8,

    Elite = 15,

    CompletionCDRest = 16,

    SkillBuy = 17,
    //折跃神殿，开通了vip后，好运来的概率得到了提升。
    BecomeCount = 18,
    GodRoad =19,
    Pata = 20,
    CLOISTER_CHAPTER_RESET = 21,
    CLOISTER_ACTOR_RESET = 22,
    DiamondMopUp = 23,
    /// <summary>
    /// End is 24, one past DiamondMopUp. Counting from 1 up to End also visits the unnamed values 9
    /// to 14.
    /// </summary>
    End = 24,
    // Other names for two functions: the heart purchases a day, and the raised skill-point cap.
    Heart_Time = Heart,
    Skill_MaxAdd = Skill_10_TO_20,
}

public delegate void EquipDelegate();
public enum EquipType
{
    EquipType_0,
    EquipType_1,
    EquipType_2,
    EquipType_3,
    EquipType_4,
    EquipType_5
}
[Serializable]
public enum FLASH_TYPE
{
    SPRITE,
    LABEL
}
public enum GotyeGroupMsgConfig
{
	ShieldingGroupMsg,
	ReceivingGroupMsg,
	NotifyingGroupMsg
}
public enum GotyeGroupType
{
	GotyeGroupTypePublic, // 公开群
	GotyeGroupTypePrivate // 私密群
}
/// <summary>
/// Same member names and order as GotyeMessageStatus, with values 0 to 5. A cast between the two
/// maps by position, so both must change together.
/// </summary>
public enum GotyeMediaStatus
{
	GotyeMessageStatusCreated,
	GotyeMessageStatusUnread,
	GotyeMessageStatusRead,
	GotyeMessageStatusSending,
	GotyeMessageStatusSent,
	GotyeMessageStatusSendingFailed
}
public enum GotyeMessageStatus
{
    GotyeMessageStatusCreated,			// 已创建
    GotyeMessageStatusUnread,		    // 未读
    GotyeMessageStatusRead,			    // 已读
    GotyeMessageStatusSending,		    // 发送中
    GotyeMessageStatusSent,			    // 发送完成
    GotyeMessageStatusSendingFailed	    // 发送失败
}

public enum HpMpDataModel
{
    HMDM_DemonTower = 0,
    HMDM_GodRoad = 1,
}

public interface IHandleNetError
{
    bool HandleNetError(int error, string name, NManagerNet.ENetType type, NRpcParams results);
}

public interface ILuaWrap
{
    void Register();
}
public delegate void InfoDelegate();
public enum LuaEnumType
{
    AAA = 1,
    BBB = 2,
    CCC = 3,
    DDD = 4,
}
/// <summary>
/// Any number of arguments can be passed. A call with none gives the handler an empty array, while
/// an explicit null argument arrives as null.
/// </summary>
public delegate void LogicEventDelegate(params object[] param);
public enum MetaOp
{
    None = 0,
    Add = 1,
    Sub = 2,
    Mul = 4,
    Div = 8,
    Eq = 16, // 0x00000010
    Neg = 32, // 0x00000020
    /// <summary>
    /// 63 is 1|2|4|8|16|32, every operation bit above. A new operation bit (64) would also have to
    /// be added here.
    /// </summary>
    ALL = 63
}
public enum MultiPlayStatus
{
    MPS_NONE = 0,
    MPS_READY = 1, //准备界面
    MPS_START = 2, //回合界面
    MPS_GAME = 3 //游戏界面
}
public enum MPVPEventStatus 
{
    None,
    SyncCards,
    EnterRoom,
    ExitRoom,
    DimissRoom,
    Ready,
    SocketClose,
    OtherConfirm,
    ReadySelectActor,
    /// <summary>
    /// Count is 9, including None. Add new statuses above it.
    /// </summary>
    Count,
}
public enum MPVPTitle
{
    None,
    Owner,
    Guester,
    /// <summary>
    /// Count is 3, including None.
    /// </summary>
    Count,
}
