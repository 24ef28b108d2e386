/*
 * Acts as the game's global hub: one persistent MonoBehaviour plus a large set of static fields
 * holding config tables, managers and switches that other code reads directly. On Awake it marks
 * itself to survive scene loads, publishes itself as Instance, and applies the shader LOD,
 * frame-rate and sleep settings. It then builds the managers through InitManager before deciding
 * whether to open the update scene. InitManager creates each core manager once, binds the Lua
 * runtime and runs the main Lua script, then calls the static Initialize methods of the remaining
 * subsystems. After that, Update forwards every frame to MNet.
 */
using UnityEngine;
using System;
using com.norbelio.common.proto.client;
using System.Collections.Generic;

//全局性质
public class NGlobal : MonoBehaviour
{
    #region 实例
    //多线程开关
    public static bool RunBundle = false;

    //过滤器管理
    public static ELogFilter LogFilter = ELogFilter.None;

    //是否进入剧情
    public static bool RunIntro = false;

    public static bool GuestLogin = false;

    /// <summary>
    /// Set in Awake, so it stays null until the NGlobal component has woken. A second NGlobal's
    /// Awake would overwrite it.
    /// </summary>
    public static NGlobal Instance { get; private set; }

    //外服功能是否开启
    public static bool DevVersion = true;

    #region 配置文件
    //Object
    public static NModelInfoList ModelInfoList = null;

    //Hero
    public static NHeroInfoList HeroInfoList = null;

    //Monster
    public static NMonsterInfoList MonsterInfoList = null;

    //Summon
    public static NSummonInfoList SummonInfoList = null;

    /// <summary>
    /// Like every config table field in this region, it starts null, and nothing in this class
    /// assigns it.
    /// </summary>
    public static NSysActorList SysActorList = null;

    public static NSysActorRankList SysActorRankList = null;

    public static NSysMonsterList SysMonsterList = null;

    //Move
    public static NMoveInfoList MoveInfoList = null;

    //ActorPoint  
    public static NActorPointInfoList ActorPointInfoList = null;

    //Skill
    public static NSkillInfoList SkillInfoList = null;

    public static NFSkillInfoList FSkillInfoList = null;

    public static NASkillInfoList ASkillInfoList = null;

    public static NPSkillInfoList PSkillInfoList = null;

    public static NSysSkill4ConfigList SysSkill4ConfigList = null;

    //LevelInfo
    public static NLevelInfoList LevelInfoList = null;

    //MapInfo
    public static NMapInfoList MapInfoList = null;

    //PhaseInfo
    public static NSysPhaseInfoList SysPhaseInfoList = null;

    //PropInfo
    public static NPropInfoList PropInfoList = null;

    //AudioInfo
    public static NAudioInfoList AudioInfoList = null;

    //PlayerLevelRankInfo
    public static NPlayerRankInfoList PlayerRankInfoList = null;

    public static NActorItemConfigList ActorItemConfigList = null;

    public static NSysItemInfoList SysItemInfoList = null;

    public static NSkillRankInfoList SkillRankInfoList = null;

    public static NSysItemConfigList SysItemConfigList = null;

    public static NSysActivityInfoList SysActivityList = null;

    public static NSysStaticMail SysStaticMail = null;

    public static NSysShopPool SysShopPool = null;

    public static NSysPurchaseList SysPurchase = null;

    public static NIntroInfoList IntroInfo = null;

    public static NSysEvent SysEvent = null;
    //章节星数领取信息
    public static NSysChapterStarAwardList SysChapterStarAward = null;

    //合体配置文件
    public static NSysBecomeConfigList SysconfigBecome = null;

    //掉落配置文件
    public static NSysCloisterDropItemList SysCloisterDrop = null;

    //章节奖励配置文件
    public static NSysChapterAwardList SysChapterAward = null;

    //仪式
    public static NSysCeremonyList SysCeremonyList = null;

    //4阶段掉落表
    public static Dictionary<int, Dictionary<int,float[]>> Skill4ConfigDict = null;

    public static NSysConfig SysConfig = null;

    //BoltInfo
    public static NBoltInfoList BoltInfoList = null;

    //BuffInfo
    public static NBuffInfoList BuffInfoList = null;

    //RingInfo
    public static NRingInfoList RingInfoList = null;

    //Bundle信息
    public static NBundleInfoList BundleInfoList = null;

    //ParameterInfo
    public static NParameterInfo ParameterInfo = null;

    //Vip等级
    public static NSysVipList VipList = null;
    //Vip功能
    public static NSysVipFunctionList VipFunctionList = null;
    public static NSysVipFunctionData SysVipFunctionData = null;

    //符文类型属性数值
    public static NSysRuneAttrList SysRuneAttrList = null;

    //符文开放槽位的等级
    public static NSysRuneOpenSlotList SysRuneOpenSlotList = null;

    //许愿池
    public static NSysWishingWellList SysWishingWellList = null;

    //商品列表
    public static NProductInfoList ProductList = null;
    //功能列表
    public static NFunctionInfoList FunctionList = null;
    //AI
    public static NAIInfoList AIInfoList = null;

    //角色天赋
    public static NSysTalentInfoList SysTalentInfoList = null;
    //角色天赋属性
    public static NSysTalentAttrInfoList SysTalentAttrInfoList = null;

    //排行榜奖励
    public static NSysRankingAwardList SysRankingAwardList = null;
    //自动摇滚配置
    public static NSysAutoJunglingList SysAutoJunglingList = null;
    //恶魔之塔
    public static NSysDemonTowerList SysDemonTowerList = null;
    //月卡转盘
    public static NLottoAwardNoticeList LottoAwardNoticeList = null;
    //月卡转盘
    public static NSysMonthVipLottoList SysMonthVipLottoList = null;
    #endregion

    #region 配置文件类

    /// <summary>
    /// InitManager assigns none of the fields in this region directly; it only calls static
    /// Initialize methods on several of their types.
    /// </summary>
    public static NManagerDrop MDrop;

    //管理合体召唤
    public static NManagerPhase MPhase;

    //管理动作
    public static NManagerAction MAction;

    //管理音乐
    public static NManagerAudio MAudio;

    //管理场景
    public static NManagerBattleField MBattleField;

    //管理特效
    public static NManagerEffect MEffect;

    //管理缓存
    public static NManagerUsefulObject MUsefulObject;

    //管理下载(封装底层Http)
    public static NManagerDownload2 MDownload2;

    //管理资源(封装底层Resource)
    public static NManagerResources2 MResources2;

    //可带延时的动态调用系统
    public static NManagerTask MTask;

    //有关剧情的
    public static NManagerIntro MIntro;

    //计时器
    public static NManagerTimerEvent MTimerEvent;

    //管理行为
    public static NManagerBehavior MBehavior;

    public static NSysMonthRegisterList SysMonthRgister;

    public static NSysComptionRankUp SysComptionrankUp;

    //烘焙
    public static NBattleFieldBake BFBake;

    public static NBattleFieldTurnState BFTurnState;

    public static NDiscrete Discrete;
    
	//吸附的关卡
    public static NGestureIngame GestureIngame;
    #endregion

    #region 基本类
    //管理Resources
    public static NManagerResources MResources;

    //管理场景
    public static NManagerScene MScene;

    //管理日志
    public static NManagerLog MLog;

    //管理网络
    public static NManagerNet MNet;

    //管理数据
    public static NManagerNetCache MNetCache;

    //管理语言
    public static NManagerLanguage MLanguage;

    //管理流程
    public static NManagerGame MGame;

    //管理角色
    public static NManagerActor MActor;

    //管理数据
    public static NManagerData MData;

    //名为EventSystem的事件处理类
    public static NEventSystem MEventSystem;

    //场景管理类
    public static NSceneAssemble SceneAssemble;

    //服务器同步的随机数
    public static NCustomRandom CustomRandom;

    //管理AI包
    public static NManagerAI MAI;
    #endregion

    #endregion

    #region 全局方法

    void Awake()
    {
        // Keeps this GameObject, and with it the Update loop that drives MNet, alive across scene
        // loads.
        GameObject.DontDestroyOnLoad(this);
        //全局引用
        Instance = this;

        // Unity skips subshaders whose LOD exceeds this value. The next lines cap the frame rate
        // at 30 and stop the screen from dimming.
        Shader.globalMaximumLOD = 1000;
        Application.targetFrameRate = 30;
        Screen.sleepTimeout = UnityEngine.SleepTimeout.NeverSleep;

        //管理器初始化
        InitManager();

        // MScene is created inside InitManager, so this check must come after it. OpenUpdateScene
        // is reached only when DownloadObb.CheckDownload returns false.
        if (!DownloadObb.CheckDownload())
        {
            MScene.OpenUpdateScene();
        }
    }

    //管理器初始化
    static public void InitManager()
    {
        //初始化资源管理器
        NManagerResources2.Initialize();

        //初始化事件系统
        if (MEventSystem == null)
            MEventSystem = new NEventSystem();

        // Each manager behind a null check is created and initialized once, even if InitManager is
        // called again.
        if (MGame == null)
        {
            MGame = new NManagerGame();
            MGame.InitManagerGame();
        }

        //初始化数据系统
        if (MData == null)
        {
            MData = new NManagerData();
            MData.Init();
        }

        //语言包支持
        if (MLanguage == null)
        {
            MLanguage = new NManagerLanguage();
            MLanguage.Init();
        }

        //初始化场景拼装类
        if (SceneAssemble == null)
            SceneAssemble = new NSceneAssemble();
        //初始化角色管理器
        if (MActor == null)
            MActor = new NManagerActor();

        //初始化网络管理器
        if (MNet == null)
        {
            MNet = new NManagerNet();
            
            //设置错误处理
            MNet.HandleError = new NNetErrorImpl();

            // HandleError is assigned first, so the handler is already in place when Init runs.
            MNet.Init();
        }

        //初始化网络缓存管理器
        if (MNetCache == null)
        {
            MNetCache = new NManagerNetCache();
            MNetCache.Init();
        }

        // Lua, with every wrapped class bound into it
        if (LuaScriptMgr.Instance == null)
        {
            // The next statement calls DoFile through LuaScriptMgr.Instance right after this
            // constructor, so it depends on the constructor having set Instance. The null check
            // means the Lua state is created and bound only once.
            LuaBinder.Bind(new LuaScriptMgr().lua.L);
            // The game's global Lua functions, which the C# calls by name (Open... panels,
            // values from the config tables).
            LuaScriptMgr.Instance.DoFile(NConstValue.LuaMainPath, true);
        }

        //随机数
        if (CustomRandom == null)
            CustomRandom = new NCustomRandom();

        // MAI is the last null-guarded manager. From the next region on, MScene and the static
        // Initialize calls run on every call to InitManager, so a second call replaces MScene with
        // a fresh instance.
        if (MAI == null)
            MAI = new NManagerAI();
        #region 场景

        //场景管理器
        MScene = new NManagerScene();

        //玩家等级变化通知事件类
        NEventLevelUp.Initialize();

        //Analytics
        NManagerAnalytics.Initialize();

        //本地消息推送帮助类
        NManagerPlatform.Initialize();
        
        //下载管理器
        NManagerDownload2.Initialize();

        NLoadResource.Initialize();

        NManagerTask.Initialize();

        //单体计时器
        NManagerTimerEvent.Initialize();

        //剧情管理器
        NManagerIntro.Initialize();

        NManagerBehavior.Initialize();

        //初始化SDK
        NManagerNORBELIO.Initialize();

        //渠道
        NManagerChannel.Initialize();

        //推送
        NManagerPush.Initalize();

        //mock
        NNetMock.Initialize();

        NManagerGameCenter.Initialize();
        
        NManagerThirdLogin.Initialize();
        #endregion

    }

    /// <summary>
    /// The GetComponent check limits the SDK setup to once per GameObject. The first call
    /// initializes the SDK and adds NInitGotye, and later calls find that component and skip.
    /// </summary>
    public void InitGotyeSDK()
    {
        if (gameObject.GetComponent<NInitGotye>() == null)
        {
			Debug.Log("InitGotyeSDK");
            NChatSDKController.InitSDK();
            gameObject.AddComponent<NInitGotye>();
        }
    }

    /// <summary>
    /// Pumps the network manager once per frame and does nothing while MNet is null.
    /// </summary>
    void Update()
    {
        if (MNet != null)
            MNet.Update();
    }
    #endregion
}
