/*
 * Holds the game's shared constants as public static fields of one static class. These cover the
 * paths of the binary config tables relative to Resources, editor asset folders, prefab and
 * texture paths, layer names, fixed rotations and directions, item and level IDs, event name
 * strings and dotted Lua module names. The only work done here is the static initializers, which
 * run in textual order the first time the class is touched. Because the fields are static rather
 * than const or readonly, any code can reassign a value while the game runs, and every later
 * reader sees the change. NGlobal.InitManager runs LuaMainPath from here when it starts Lua.
 */
using UnityEngine;

/// <summary>
/// 数据常量
/// </summary>
public static class NConstValue
{
    #region 常量定义
    //请求Key
    public static string kSetKey = "set";

    //最大带的道具数
    public static int MaxPropCount = 20;

    /// <summary>
    /// Evaluates to 6 * 60 = 360, and HeartCDSkillTime below to 5 * 60 = 300, a difference of 60.
    /// </summary>
    public static int HeartCDTime = 6 * 60;
    public static int HeartCDSkillTime = 5 * 60;

    //知识价格
    public static int ComposePrice = 3000;

    public static int EmptyActorID = 199999;

    //力度
    public static float DiscreteTime = 0.5f;

    //PVP
    public static int PVPLevelID = 300010;

    //剧情
    public static int GodRoadID = 300001;

    //第一场戏
    public static int PVEIntroLevelID = 300000;

    //介绍关卡(只用来处理界面不走流程)
    public static int DreamIntroId = 50;

    //忽略流程的关卡
    public static int IgnoreIntroId = 90000;

    /// <summary>
    /// Four Unity colors at indexes 0 to 3. Each channel is a 0 to 255 value divided by 255,
    /// because Color takes floats from 0 to 1; for example 220.0f / 255 is about 0.863. The float
    /// literal in each numerator keeps the division from being integer division, which would give 0
    /// for every channel below 255. The third entry writes its first channel directly as 0.125f,
    /// and this three-argument constructor leaves alpha at 1.
    /// </summary>
    public static Color[] gameColor = new Color[] {
        new Color(220.0f / 255, 46.0f / 255, 27.0f / 255), new Color(235.0f / 255, 194.0f / 255, 0), 
        new Color(0.125f, 208.0f / 255, 43.0f / 255), new Color(31.0f / 255, 158.0f / 255, 205.0f / 255)
    };

    /// <summary>
    /// Three sizes at indexes 0 to 2, in ascending order, each 4 larger than the one before.
    /// </summary>
    public static int[] gameFontSize = new int[] {
        26, 30, 34
    };

    //寻址服务器地址
    public static string InternalBundleServerName = "http://192.168.90.14";
    public static string ExternalBundleServerName = string.Empty;

    //机器人客户端资源
    public static string RobotResourcePath = "../../Resources/";
    #endregion

    #region 配置文件名
    //下载配置
    public static string DownloadInfo = "Text/NDownloadInfos.bytes";

    //Object配置
    public static string ModelInfo = "Text/NModelInfos.bytes";

    //英雄信息
    public static string HeroInfo = "Text/NHeroInfos.bytes";

    //召唤信息
    public static string SummonInfo = "Text/NSummonInfos.bytes";

    //怪物
    public static string MonsterInfo = "Text/NMonsterInfos.bytes";

    public static string SysActorInfo = "Text/NSysActorInfos.bytes";

    public static string SysMonsterInfo = "Text/NSysMonsterInfos.bytes";

    //移动配置
    public static string MoveInfo = "Text/NMoveInfos.bytes";

    //角色动作点配置
    public static string ActorPointInfo = "Text/NActorPointInfos.bytes";

    //音乐信息
    public static string AudioInfo = "Text/NAudioInfos.bytes";

    //道具信息
    public static string PropInfo = "Text/NPropInfos.bytes";

    //特效
    public static string EffectInfo = "Text/NEffectInfos.bytes";

    //关卡信息
    public static string LevelInfo = "Text/NLevelInfos.bytes";

    //地图信息
    public static string MapInfo = "Text/NMapInfos.bytes";

    //章节奖励信息
    public static string ChapterAward = "Text/NSysChapterAward.bytes";

    //角色装备数值
    public static string ActorItemConfig = "Text/NActorItemConfig.bytes";

    //卡包
    public static string SysPhaseInfo = "Text/NSysPhaseInfos.bytes";

    //珠子
    public static string BoltInfo = "Text/NBoltInfos.bytes";

    //合体配置
    public static string BecomeConfig = "Text/SysBecomeConfig.bytes";

    //戒指
    public static string RingInfo = "Text/NRingInfos.bytes";

    //动作
    public static string ActionInfo = "Text/NActionInfos.bytes";

    //技能
    public static string SkillInfo = "Text/NSkillInfos.bytes";

    /// <summary>
    /// FSkillInfo, ASkillInfo and PSkillInfo name separate table files beside SkillInfo, and
    /// NGlobal declares a matching list field for each: FSkillInfoList, ASkillInfoList and
    /// PSkillInfoList.
    /// </summary>
    public static string FSkillInfo = "Text/NFSkillInfos.bytes";

    public static string ASkillInfo = "Text/NASkillInfos.bytes";

    public static string PSkillInfo = "Text/NPSkillInfos.bytes";

    public static string SysSkill4ConfigList = "Text/NSysSkill4ConfigList.bytes";

    //Buff配置
    public static string BuffInfo = "Text/NBuffInfos.bytes";

    //系数配置
    public static string ParameterInfo = "Text/NParameterInfos.bytes";

    //角色等级排行
    public static string SysActorRank = "Text/NSysActorRank.bytes";

    //玩家等级排行
    public static string PlayerRankInfo = "Text/NPlayerRankInfos.bytes";

    public static string SysItemInfo = "Text/NSysItemInfos.bytes";

    public static string SkillRankInfo = "Text/NSkillRankInfos.bytes";

    public static string SysItemConfig = "Text/NSysItemConfigs.bytes";

    public static string SysActivity = "Text/NSysActivity.bytes";

    public static string SysStaticMail = "Text/NSysStaticMail.bytes";

    public static string SysShopPool = "Text/NSysShopPool.bytes";

    /// <summary>
    /// Together with BecomeConfig, LottoAwardNotice and SysConfig, this is one of four table file
    /// names here that do not begin with N. A file cannot always be found by putting N in front of
    /// the field name.
    /// </summary>
    public static string SysPurchase = "Text/SysPurchaseConfig.bytes";

    public static string SysCloisterDrop = "Text/NSysCloisterDropItem.bytes";

    public static string IntroInfo = "Text/NIntroInfos.bytes";

    public static string SysMonthRegister = "Text/NSysMonthRegister.bytes";

    public static string SysCompetitonRankUp = "Text/NSysComptionRankUp.bytes";

    public static string SysEvent = "Text/NSysEvent.bytes";

    public static string SysChapterStarAward = "Text/NSysChapterStarAward.bytes";

    public static string SysVip = "Text/NSysVip.bytes";

    public static string SysVipFunction = "Text/NSysVipFunction.bytes";

    public static string ProductList = "Text/NProductInfoList.bytes";

    public static string FunctionList = "Text/NFunctionList.bytes";

    public static string SysRuneAttr = "Text/NSysRuneAttr.bytes";

    public static string SysRuneOpenSlot = "Text/NSysRuneOpenSlot.bytes";

    public static string SysRuneDropItem = "Text/NSysRuneDropItem.bytes";

    public static string SysRankingAward = "Text/NSysRankingAward.bytes";

    public static string SysAutoJungling = "Text/NSysAutoJunglingConfig.bytes";

    public static string SysDemonTower = "Text/NSysDemonTower.bytes";

    public static string SysCeremony = "Text/NSysCeremony.bytes";

    public static string SysWishingWell = "Text/NSysWishingWell.bytes";

    public static string LottoAwardNotice = "Text/Lotto_Award_Notice.bytes";

    public static string SysConfig = "Text/config.bytes";

    public static string AIInfo = "Text/NAIInfos.bytes";

    public static string SysTalentInfo = "Text/NSysTalentInfos.bytes";

    public static string SysTalentAttrInfo = "Text/NSysTalentAttrInfos.bytes";

    public static string SysMonthVipLotto = "Text/NSysMonthVipLotto.bytes";

    #endregion

    #region 模型排除前缀
    //模型场景中的参照位置的前缀
    public static string ParameterElement = "ParameterElement";
    #endregion

    #region 常量
    //这是个系数
    public static float Epsilon = 0.0001f;

    /// <summary>
    /// MinE and MaxE are a factor of ten apart (0.01 and 0.1), and both are far larger than Epsilon
    /// (0.0001).
    /// </summary>
    public static float MinE = 0.01f;
    public static float MaxE = 0.1f;

    //计算专用(无实际意义)
    public static int AttackBundle = 1;

    //召唤个数
    public static int SummonCount = 4;

    //血量背景步数
    public static int WeakSegmentCount = 16;

    //血量数
    public static int WeakPointCount = 4;

    //偏移量
    public static float PropOffset = 0.5f;

    //道具密度(注意:密度越高对性能的消耗越大)
    public static int PropPosCount = 40;
    #endregion

    #region 路径地址
    /// <summary>
    /// TextDir equals CustomResourcesDir plus "Text". Every config name above starts with "Text/",
    /// so CustomResourcesDir joined with, for example, DownloadInfo gives
    /// Assets/Resources/Text/NDownloadInfos.bytes, a file inside this folder.
    /// </summary>
    public static string TextDir = "Assets/Resources/Text";

    //excel目录
    public static string ExcelDir = "Excel";

    /// <summary>
    /// Ends with a slash so a relative name can be appended directly. EffectDir and
    /// TransformPrefabDir write this same prefix out in full instead of building on it.
    /// </summary>
    public static string CustomResourcesDir = "Assets/Resources/";

    //特效的路径
    public static string EffectDir = "Assets/Resources/Effect";

    //场景资源的位置
    public static string TransformPrefabDir = "Assets/Resources/SceneAssemble/Prefabs";
    #endregion

    #region 预设名称
    //英雄预设
    public static string Hero = "Actor/Hero.prefab";
    //邪恶预设
    public static string Villain = "Actor/Villain.prefab";
    //兵预设
    public static string Pawn = "Actor/Pawn.prefab";
    //关卡类型的Barrier
    public static string Barrier = "Actor/Barrier.prefab";
    //大兵预设
    public static string Guard = "Actor/Guard.prefab";
    //Boss预设
    public static string Boss = "Actor/Boss.prefab";
    //道具预设
    public static string Prop = "Actor/Prop.prefab";
    //召唤预设
    public static string Summon = "Actor/Summon.prefab";

    public static string Empty = "Actor/Empty.prefab";

    /// <summary>
    /// The Game/ and Audio/ paths from here on carry no file extension, unlike the Actor/ prefab
    /// names above, which all end in .prefab.
    /// </summary>
    public static string AttackRadiusUIPrefabPath = "Game/AttackRadiusUI";
    public static string DefenceRadiusUIPrefabPath = "Game/DefenceRadiusUI";
    public static string BossRadiusUIPrefabPath = "Game/BossRadiusUI";

    public static string GuideItemPrefabPath = "Game/GuideItem";

    public static string ActionPrefabPath = "Game/Action";

    public static string DropOutPath = "Game/DropOut";

    public static string WeakPoint = "Game/WeakPoint";

    /// <summary>
    /// PVPNull and PVP1P to PVP4P are five paths that differ only in their suffix, with the
    /// numbered ones running 1 to 4.
    /// </summary>
    public static string PVPNull = "Game/PVPNull";

    public static string PVP1P = "Game/PVP1P";

    public static string PVP2P = "Game/PVP2P";

    public static string PVP3P = "Game/PVP3P";

    public static string PVP4P = "Game/PVP4P";

    public static string AudioBGM = "Audio/BGM";

    public static string AudioGame = "Audio/Game";

    public static string AudioUI = "Audio/UI";

    public static string AudioGuide = "Audio/Guide";

    /// <summary>
    /// Numbering starts at 1, so Hero is 2 and Item is 3. The enum's default value, 0, matches no
    /// named member.
    /// </summary>
    public enum CommonDescTipsType
    {
        Monster = 1,

        Hero,

        Item
    }

    /// <summary>
    /// Top is 1, Bottom 2, Left 3 and Right 4. As above, 0 is not a named member, so an unset field
    /// of this type matches none of the four.
    /// </summary>
    public enum Orientation
    {
        Top = 1,

        Bottom,

        Left,

        Right
    }


    public static string EffectGroup = "EffectGroup";

    #endregion

    #region 道具ID
    //新手用的道具
    public static int AngerID = 450000;
    /// <summary>
    /// The three IDs run consecutively from AngerID: 450000, 450001, 450002.
    /// </summary>
    public static int TreasureID = 450001;
    public static int GoldID = 450002;

    //robot
    public static int MedicKit = 190001;
    /// <summary>
    /// With MedicKit these form the consecutive IDs 190001 to 190005, ending at ThunderBolt.
    /// </summary>
    public static int BoostShoes = 190002;
    public static int OffShield = 190003;
    public static int AngerKit = 190004;
    public static int ThunderBolt = 190005;
    #endregion

    #region 层名
    /// <summary>
    /// As Unity layer names, each string only works where it matches a layer defined in the
    /// project's settings.
    /// </summary>
    public static string DefaultLayer = "Default";

    public static string FeatureLayer = "Feature";

    public static string FocusLayer = "Focus";

    public static string GestureLayer = "Gesture";

    public static string PickUpLayer = "PickUp";   
    #endregion

    #region 旋转
    //相机的角度
    public static Quaternion AttackQuat = Quaternion.identity;
    /// <summary>
    /// Quaternion components are ordered (x, y, z, w), so (0, 1, 0, 0) is a 180 degree turn about
    /// the Y axis, the opposite facing to AttackQuat's identity.
    /// </summary>
    public static Quaternion DefenceQuat = new Quaternion(0, 1, 0, 0);

    //上下左右的方向
    public static Vector2 AttackDir = new Vector2(0, 1);
    /// <summary>
    /// Points the opposite way to AttackDir along Y.
    /// </summary>
    public static Vector2 DefenceDir = new Vector2(0, -1);  
    #endregion

    #region 提示信息
    public static string GUIEventValid = "UI";
    public static string GUIEventInValid = "Nothing";  
    #endregion

    //生成的预设的位置
    public static string GUIWidgetDir = "UI/Lobby/Widget/";

    #region 根据人数生成道具
    public static int BlockLength = 20;
    #endregion

    #region 常量秒数
    public static Vector3 UIBiasPos = new Vector3(0, -16, 0);

    //有优先级，优先级越高，优先判断  
    public static string OnBorn = "OnBorn";
    public static string OnLive = "OnLive";
    public static string OnLive2 = "OnLive2";
    public static string OnLive3 = "OnLive3";
    public static string OnDie = "OnDie";
    public static string OnDie2 = "OnDie2";
    public static string OnBornUI = "OnBornUI";
    public static string OnLiveUI = "OnLiveUI";
    public static string OnDieUI = "OnDieUI";
    public static string OnImmune = "OnImmune";
    public static string OnOffDamage = "OnOffDamage";
    public static string OnCollisionDie = "OnCollisionDie";
    public static string OnActive = "OnActive";
    public static string OnFocus = "OnFocus";
    public static string OnAttack = "OnAttack";
    public static string OnCollision = "OnCollision";
    public static string OnFeature = "OnFeature";
    public static string OnAbsorb = "OnAbsorb";
    public static string OnRun = "OnRun";
    public static string OnLand = "OnLand";
    public static string OnBoss = "OnBoss";
    public static string OnPreWeak = "OnPreWeak";
    public static string OnWeak = "OnWeak";
    public static string OnRadius = "OnRadius";
    public static string OnASkill = "OnASkill";
    public static string OnFSkill = "OnFSkill";
    public static string OnSlow = "OnSlow";
    public static string OnStop = "OnStop";
    public static string OnAim = "OnAim";
    public static string OnEscape = "OnEscape";
    public static string OnMontage = "OnMontage";

    #endregion

    /// <summary>
    /// BundleFile is the bare file name. BundleInfo is a full asset path to the same name with
    /// .bytes added, and it lies under Assets/CustomResources/Text rather than TextDir.
    /// </summary>
    public static string BundleFile = "NBundleInfos";
    public static string BundleInfo = "Assets/CustomResources/Text/NBundleInfos.bytes";

    public static int VersionAdd = 1;

    public static int ActionPosCount = 2;

    //阴影骨骼对象
    public static string ShadowMesh = "ShadowMesh";
    //UI骨骼位置
    public static string UIPos = "UIPos";
    //信息骨骼位置
    public static string InfoPos = "InfoPos";
    //动作骨骼位置
    public static string ActionPos = "ActionPos";

    //模型的FBX路径
    public static string CharacterFBXPath = "Art/Character";
    //模型的材质路径
    public static string CharacterMaterialPath = "Art/Character/Materials";
    //模型的贴图路径
    public static string CharacterTexturePath = "Art/Character/Textures";
    //UI图
    public static string AtlasTexturePath = "Art/UITexture";
    //音频
    public static string AudioPath = "Resources/Audio";
    //模型保存的位置
    public static string SaveModelPrefabPath = "Assets/Resources/Model";
    //提取fbx的保存位置
    public static string SaveFBXPrefabPath = "Assets/Resources/ModelFBX";
    //场景的FBX路径
    public static string SceneFBXPath = "Art/Scene";
    //阴影骨骼模型的位置
    public static string ShadowMeshPath = "Assets/Art/Character/shadowmesh.fbx";

    /// <summary>
    /// LightmapPath, TerrainTexturePath and TerrainPath are relative SceneAssemble/ paths.
    /// TransformPrefabDir, by contrast, spells out Assets/Resources/SceneAssemble/Prefabs in full.
    /// </summary>
    public static string LightmapPath = "SceneAssemble/Lightmaps";

    public static string TerrainTexturePath = "SceneAssemble/Textures";

    public static string TerrainPath = "SceneAssemble/Terrains";

    public static string LevelName = "Level";

    /// <summary>
    /// The prop prefab paths here are full asset paths that start with Assets/ and end in .prefab,
    /// unlike the relative Actor/ names above.
    /// </summary>
    public static string BoltPrefabPath = "Assets/Art/Prop/Bolt.prefab";

    public static string BuffPrefabPath = "Assets/Art/Prop/Buff.prefab";

    public static string RingPrefabPath = "Assets/Art/Prop/Ring.prefab";

    public static string AngerPrefabPath = "Assets/Art/Prop/Anger.prefab";

    public static string TreasurePrefabPath = "Assets/Art/Prop/Treasure.prefab";

    public static string I18NPath = "I18N";

    /// <summary>
    /// Static initializers run in textual order, so I18NPath, declared just above, is already set
    /// here and this becomes I18N/TextureFormat.csv. If this line moved above I18NPath, it would
    /// read /TextureFormat.csv, because a null string concatenates as nothing.
    /// </summary>
    public static string TextureFormatCSVPath = I18NPath + "/TextureFormat.csv";

    /// <summary>
    /// The icon and picture folders below all begin with this same UITexture/ text and end with a
    /// slash, so a file name can be appended. LobbyMap and maskPath instead name a single entry
    /// with no trailing slash.
    /// </summary>
    public static string TextureRootDir = "UITexture/";

    public static string LobbyMap = "UITexture/lobbymap";

    public static string HeroIcon = "UITexture/HeroIcon/";

    public static string StuffIcon = "UITexture/StuffIcon/";

    public static string TalentIcon = "UITexture/Talent/";

    public static string SkillIcon = "UITexture/SkillIcon/";

    public static string ActivityPic = "UITexture/Activity/";

    public static string ActivityBtnPath = "UITexture/Activity/Activitybt/";

    public static string ZhuanShiPic = "UITexture/zuanshi/";

    public static string ChapterBg = "UITexture/MapTexture/";

    public static string BecomeHeroIcon = "UITexture/BecomeHeroIcon/";

    public static string Guide = "UITexture/Guide/";

    /// <summary>
    /// Equals GUIWidgetDir followed by ChapterItem. chapterItemLtPath, chapterBossPath and
    /// HandIntro share the same UI/Lobby/Widget/ prefix.
    /// </summary>
    public static string chapterItemPath = "UI/Lobby/Widget/ChapterItem";
    public static string chapterItemLtPath = "UI/Lobby/Widget/ChapterItemLt";

    public static string chapterBossPath = "UI/Lobby/Widget/ChapterBoss";

    public static string starIconBg = "c3bg013";
    public static string starIcon = "c3bg014";

    public static string LobbyMapIcon = "UITexture/LobbyMapIcon/";

    public static string maskPath = "UITexture/panelmask";

    public static string HandIntro = "UI/Lobby/Widget/hand_intro";

    //角色简介首部ID
    public static int actorDescription = 300000;

    //Lua的各个路径的连接

    public static string LuaPath = "Game";

    /// <summary>
    /// Each Lua path is a dotted module name rooted at LuaPath's Game. LuaMainPath is the one that
    /// NGlobal.InitManager runs through LuaScriptMgr.DoFile.
    /// </summary>
    public static string LuaPanelPath = "Game.Panel";

    public static string LuaTablePath = "Game.Table";

    public static string LuaWidgetPath = "Game.Widget";

    public static string LuaDataPath = "Game.Data";

    /// <summary>
    /// LuaErrorPath, LuaIntroPath and LuaChatPath sit under Game.Data as children of LuaDataPath's
    /// module name, just as LuaTaskPath sits under LuaCSharpPath.
    /// </summary>
    public static string LuaErrorPath = "Game.Data.NErrorImpl";

    public static string LuaMainPath = "Game.Main";

    public static string LuaIntroPath = "Game.Data.NIntro";

    public static string LuaCSharpPath = "Game.CSharp";

    public static string LuaTaskPath = "Game.CSharp.NTask";

    public static string LuaChatPath = "Game.Data.NDataChatPackage";
}
