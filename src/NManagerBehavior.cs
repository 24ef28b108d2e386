/*
 * Receives gameplay events such as level start, end and sweep, purchases, card upgrades, lotto,
 * competition and tower runs. Each event is fanned out to the task system through
 * NGlobal.MTask.DoTask, to the behaviour package through UpdateBehavior, and sometimes to
 * analytics. The component lives on a persistent GameObject created by Initialize and publishes
 * itself as NGlobal.MBehavior in Start. Most handlers end with BroadTask, which merges any number
 * of calls made within a frame into a single "_taskPoint" broadcast on the next frame. PlayInfo
 * keeps the last player level it saw so it can detect level-ups.
 */
using System.Collections;
using UnityEngine;


using Object = UnityEngine.Object;
using com.norbelio.common.proto.client;



public class NManagerBehavior : MonoBehaviour
{
    /// <summary>
    /// Creates the persistent "BehaviorMgr" object; NGlobal.MBehavior stays unset until that
    /// component's Start runs, so callers cannot reach it in the same frame.
    /// </summary>
    [NoToLua]
    public static void Initialize()
    {
        GameObject mb = new GameObject("BehaviorMgr");
        mb.AddComponent<NManagerBehavior>();
        Object.DontDestroyOnLoad(mb);
    }
    void Start()
    {
        NGlobal.MBehavior = this;
    }
    /// <summary>
    /// True while a "_taskPoint" broadcast is already scheduled for the next frame; it lets
    /// BroadTask skip starting a second coroutine.
    /// </summary>
    bool m_taskMark = false;
    /// <summary>
    /// Last player level seen by PlayInfo; -1 means none seen yet, so the first PlayInfo after
    /// ReInit only records the level and fires no level-up events.
    /// </summary>
    int m_level = -1;

    // ------------------BEGIN: All Types Behavior--------------------
    public void ReInit()
    {
        m_level = -1;
    }
    public void GameInit()
    {
        // The level baseline is reset before the packages are rebuilt, so the next PlayInfo starts
        // from an unknown level.
        ReInit();
        NGlobal.MGame.InitDataPackage();

        NEventLevelUp.Init();
        NManagerPush.Instance.Init();
        NGlobal.MNetCache.ReInit();
        NGlobal.MNet.ReInit();
    }
    public void Login()
    {  
        NManagerAnalytics.Instance.RoleInfo();
        NManagerAnalytics.Instance.RoleLevel();
        NManagerPush.Instance.SetPushData();
        NGlobal.MGame.CardInfoPackage.InitSkillTag();

        // A player whose NickNameCount is zero is treated as a new role and reported to analytics
        // as a role creation during this login.
        if (NGlobal.MGame.playerInfo.NickNameCount == 0)
        {
            CreateRole();
        }

        NManagerChannel.Instance.ShowToolBar(game.ToolBarPlace.PAUSE);
        NManagerChannel.Instance.SubmitLoginGameRole();
    }
    public void CreateRole()
    {
        NManagerAnalytics.Instance.OnCreateRole();
    }
    public void MopUpLevel(int levelId, int count)
    {
        // Sweeps count as completions with their count forwarded; for example, sweeping level 12
        // three times calls CompleteLevel(12, 3), so tasks advance by 3.
        CompleteLevel(levelId, count);
    }
    public void StartLevel(int levelId)
    {
        NManagerAnalytics.Instance.StartLevel(levelId);
    }

    public void EndLevel(int levelId, bool success)
    {
        NManagerAnalytics.Instance.EndLevel(NGlobal.MGame.SelectLevelID, success);

        if (success)
        {
            CompleteLevel(levelId);
        }

        NMapInfo info = NGlobal.MapInfoList[levelId];
        // Type 10 maps reach PataLevel whether or not the run succeeded, whereas completion tasks
        // above fire only on success; CompleteLevel has no branch for type 10.
        if (info.type == 10)
        {
            PataLevel(levelId, success);
        }
    }

    public void PlayInfo()
    {
        // "_playerInfoUpdate" is broadcast on every call, whether or not the level changed.
        NForestRoot.Broadcast("_playerInfoUpdate");
        int level = NGlobal.MGame.playerInfo.Level;
        // Example: with m_level 5 and a current level of 6, the level-up events fire once, and the
        // next call at level 6 finds the values equal and fires nothing. A change only counts once
        // a baseline exists.
        if (level != m_level && m_level != -1)
        {
            NEventLevelUp.Event();
            NGlobal.MTask.DoTask(ActivityType.LEVEL);
            NGlobal.MGame.BehaviorPackage.UpdateBehavior((int)ActivityType.LEVEL, new NIntent());

            NForestRoot.Broadcast("_functionOpen");
            NForestRoot.Broadcast("_isShowEventBtn", true);
            NForestRoot.Broadcast("_isShowSignInBtn", 1);
            NForestRoot.Broadcast("previous_function");
            BroadTask();

            NManagerAnalytics.Instance.RoleLevel();
        }

        m_level = level;
    }

    public void BuyGold(int count)
    {
        NGlobal.MTask.DoTask(ActivityType.EXCHANGE_GOLD, count);
        NIntent i = new NIntent();
        i.Push("count", count);
        NGlobal.MGame.BehaviorPackage.UpdateBehavior((int)ActivityType.EXCHANGE_GOLD, i);

        BroadTask();

    }

    public void ConsumeGold(int gold)
    {
    }

    public void BuyProductId(string productId)
    {
        // Unknown product ids are ignored entirely: no diamond tasks run and the recharge totals
        // stay unchanged.
        NProductInfo info = NGlobal.ProductList.ProductInfoByProductId(productId);
        if (info != null)
        {
            // Diamond tasks advance first, then the running recharge total grows by the product's
            // Diamond value and Rechargeed is set; for example, two purchases of a 60-diamond
            // product add 120.
            BuyDiamond(info.Diamond);
            NGlobal.MGame.ProductPackage.RechargeedDiamond += info.Diamond;
            NGlobal.MGame.ProductPackage.Rechargeed = true;
        }

    }

    public void BuyDiamond(int diamond)
    {
        NGlobal.MTask.DoTask(ActivityType.EXCHANGE_DIAMON, diamond);
        NIntent i = new NIntent();
        i.Push("count", diamond);
        NGlobal.MGame.BehaviorPackage.UpdateBehavior((int)ActivityType.EXCHANGE_DIAMON, i);

        BroadTask();
    }

    public void ConsumeRmb(int diamond)
    {
        NGlobal.MTask.DoTask(ActivityType.RMB_CONSUME, diamond);
        NIntent intent = new NIntent();
        intent.Push("count", diamond);
        NGlobal.MGame.BehaviorPackage.UpdateBehavior((int)ActivityType.RMB_CONSUME, intent);

        BroadTask();
    }

    public void BuyHeart()
    {
        NGlobal.MTask.DoTask(ActivityType.BUY_ST);
        NGlobal.MGame.BehaviorPackage.UpdateBehavior((int)ActivityType.BUY_ST, new NIntent());
        BroadTask();
    }

    public void BuyCourage()
    {

    }
    // ------------------END: All Types Behavior--------------------

    // ------------------BEGIN: CompleteLevel----------------
    private void CompleteLevel(int levelId, int count = 1)
    {
        // listiner0 is only consumed by the friendly-battle branch (type 11), which records both
        // levelId and count.
        NIntent listiner0 = new NIntent();
        listiner0.Push("levelId", levelId);
        listiner0.Push("count", count);
        NDebug.Log("CompleteLevel : {0}", levelId);

        // These two tasks and PROTO_ADVANCE run for every map type and receive levelId as an extra
        // argument, so level-specific tasks can match it.
        NGlobal.MTask.DoTask(ActivityType.PROTO_COMPLETE_LEVEL, count, levelId);
        NGlobal.MTask.DoTask(ActivityType.PROTO_ACTIVITY_NEW_ADVENTURE, count, levelId);

        NMapInfo info = NGlobal.MapInfoList[levelId];

        // The map type selects extra tasks. Types 1 and 2 both count as guard challenges, type 2
        // also counts as a jasper completion, 11 as a friendly battle, and 5 as the golden
        // activity. Type 6 goes through PracticeLevel, and other types get only the shared tasks.
        if (info.type == 1)
        {
            NGlobal.MTask.DoTask(ActivityType.PROTO_CHALL_GUARD, count);
        }
        else if (info.type == 2)
        {
            NGlobal.MTask.DoTask(ActivityType.PROTO_CHALL_GUARD, count);
            NGlobal.MTask.DoTask(ActivityType.PROTO_JASPER_COMPLETE_LEVEL, count);
        }
        else if (info.type == 11)
        {
            NGlobal.MTask.DoTask(ActivityType.PROTO_FRIENDLY_BATTLE, count);
            NGlobal.MGame.BehaviorPackage.UpdateBehavior((int)ActivityType.PROTO_FRIENDLY_BATTLE, listiner0);
        }
        else if (info.type == 5)
        {
            NGlobal.MTask.DoTask(ActivityType.PROTO_ACTIVITY_GOLDEN, count);
            NIntent intent = new NIntent();
            intent.Push("count", count);
            NGlobal.MGame.BehaviorPackage.UpdateBehavior((int)ActivityType.PROTO_ACTIVITY_GOLDEN, intent);
        }
        else if (info.type == 6)
        {
            // PracticeLevel also calls BroadTask; because BroadTask merges calls, the call below
            // still produces only one broadcast.
            PracticeLevel(levelId, count);
        }

        NGlobal.MTask.DoTask(ActivityType.PROTO_ADVANCE, count, levelId);

        BroadTask();
    }
    // ------------------END: CompleteLevel----------------
    public void CompleteTask(int taskId)
    {
        // Task completion also schedules the merged "_taskPoint" refresh.
        NGlobal.MTask.CompleteTask(taskId);


        BroadTask();
    }
    public void AddSkillPoint(int count)
    {
        NGlobal.MTask.DoTask(ActivityType.PROTO_SKILL_POINT, count);
        NIntent intent = new NIntent();
        intent.Push("count", count);
        NGlobal.MGame.BehaviorPackage.UpdateBehavior((int)ActivityType.PROTO_SKILL_POINT, intent);

        BroadTask();
    }
    // ------------------BEGIN: Card   ---------------
    public void CallCard(int cardId)
    {
        NForestRoot.Broadcast("_cardPoint");
        NGlobal.MTask.DoTask(ActivityType.BOOD_CARD);
        NGlobal.MGame.BehaviorPackage.UpdateBehavior((int)ActivityType.BOOD_CARD, new NIntent());

        // Calling a card advances the card task by 1 with cardId as its extra argument, after the
        // count-free BOOD_CARD task.
        NGlobal.MTask.DoTask(ActivityType.PROTO_CALL_CARD, 1, cardId);

        BroadTask();
    }

    public void CardLevelUp(int count = 1)
    {
        NGlobal.MTask.DoTask(ActivityType.PROTO_ACTIVITY_CARD_LEVELUP, count);
        BroadTask();
    }

    public void CardStarUp(int starCount)
    {
        // The star count is passed as the extra argument with an increment of 1, so tasks can test
        // the star level reached rather than add up stars.
        NGlobal.MTask.DoTask(ActivityType.PROTO_ACTIVITY_CARD_STAR, 1, starCount);
        BroadTask();
    }

    public void CardQualityUp(int quality)
    {
        NGlobal.MTask.DoTask(ActivityType.PROTO_ACTIVITY_CARD_QUALITY_UP);
        // A quality upgrade advances three tasks, and only the middle one receives the new quality
        // value.
        NGlobal.MTask.DoTask(ActivityType.PROTO_ACTIVITY_CARD_QUALITY_UP_QU, 1, quality);
        NGlobal.MTask.DoTask(ActivityType.PROTO_ACTIVITY_CARD_ADVANCE);
        BroadTask();
    }
    // ------------------END: Card--------------------


    // ------------------BEGIN: Lotto----------------
    public void Lotto(int count)
    {
        NGlobal.MTask.DoTask(ActivityType.LOTTO, count);
        NIntent intent = new NIntent();
        intent.Push("count", count);
        NGlobal.MGame.BehaviorPackage.UpdateBehavior((int)ActivityType.LOTTO, intent);

        BroadTask();

    }
    // ------------------END: Lotto----------------

    // ------------------BEGIN: Competition--------------

    public void CompetitionLevel()
    {
        NGlobal.MTask.DoTask(ActivityType.PROTO_FULU_CHALL);
        NGlobal.MGame.BehaviorPackage.UpdateBehavior((int)ActivityType.PROTO_FULU_CHALL, new NIntent());
        // Competition is the only handler here that also feeds the ceremony package.
        NGlobal.MGame.CeremonyPackage.DoCeremony(ActivityType.PROTO_FULU_CHALL);

        BroadTask();
    }


    public void CloisterOver()
    {
        // CloisterOver, StarJungling and the Pata handlers don't call BroadTask, so they schedule
        // no "_taskPoint" broadcast themselves.
        NGlobal.MTask.DoTask(ActivityType.PROTO_CLOISTER);
        NGlobal.MGame.BehaviorPackage.UpdateBehavior((int)ActivityType.PROTO_CLOISTER, new NIntent());
    }

    public void StarJungling()
    {
        NGlobal.MTask.DoTask(ActivityType.PARTT_JUNGLING);
        NGlobal.MGame.BehaviorPackage.UpdateBehavior((int)ActivityType.PARTT_JUNGLING, new NIntent());
    }

    public void SendMercenary()
    {
        // SendMercenary and BroadTaskPoint only trigger the merged task refresh.
        BroadTask();
    }

    public void BroadTaskPoint()
    {
        BroadTask();
    }

    // ------------------END: Competition----------------

    // ------------------BEGIN: Pata-----------------
    private void PataLevel(int levelId, bool success)
    {
        // A finished tower run (reached from EndLevel) and a skipped layer both advance the same
        // PATA task by its default amount.
        NGlobal.MTask.DoTask(ActivityType.PATA);
        NGlobal.MGame.BehaviorPackage.UpdateBehavior((int)ActivityType.PATA, new NIntent());
    }

    public void PataSkipLevel()
    {
        NGlobal.MTask.DoTask(ActivityType.PATA);
        NGlobal.MGame.BehaviorPackage.UpdateBehavior((int)ActivityType.PATA, new NIntent());
    }

    public void PataMaxLayer()
    {
        // Max-layer progress updates only the behaviour package and advances no task.
        NGlobal.MGame.BehaviorPackage.UpdateBehavior((int)ActivityType.PATA_MAXLAYER, new NIntent());

    }
    // ------------------END: Pata-----------------

    // ------------------BEGIN: GodRoad-----------------
    /// <summary>
    /// What a god-road battle recorded (its traps, its rounds), read into the end request and then
    /// cleared for the next battle.
    /// </summary>
    public string TrapData = string.Empty;
    public string RoundData = string.Empty;

    public void ClearTrapData()
    {
        TrapData = string.Empty;
    }

    public void ClearRoundData()
    {
        RoundData = string.Empty;
    }
    // ------------------END: GodRoad-----------------

    private void PracticeLevel(int levelId, int count = 1)
    {
        NDebug.Log(ELogFilter.Tim, "PracticeLevel ...");
        NMapInfo info = NGlobal.MapInfoList[levelId];
        // Chapters 3 and 4 count as money maps and any other chapter as an experience map; only
        // the experience branch records the count in the behaviour package.
        if (info.chapter == 4 || info.chapter == 3)
        {
            NGlobal.MTask.DoTask(ActivityType.PROTO_TASK_MAP_MONEY, count);
        }
        else
        {
            NGlobal.MTask.DoTask(ActivityType.PROTO_TASK_MAP_EXP, count);
            NIntent intent = new NIntent();
            intent.Push("count", count);
            NGlobal.MGame.BehaviorPackage.UpdateBehavior((int)ActivityType.PROTO_TASK_MAP_EXP, intent);
        }
        BroadTask();
    }

    private void BroadTask()
    {
        // Example: CompleteLevel on a type 6 map calls BroadTask twice in one frame. The first
        // call starts CrontabTask and sets the mark, and the second sees the mark and returns, so
        // only one broadcast is made.
        if (!m_taskMark)
        {
            StartCoroutine(CrontabTask());
        }
    }

    IEnumerator CrontabTask()
    {
        // The mark is set before yielding so that calls during the rest of this frame are
        // absorbed. It is cleared before broadcasting so that a BroadTask triggered from a
        // broadcast handler can schedule a new one.
        m_taskMark = true;
        yield return null;
        m_taskMark = false;
        NForestRoot.Broadcast("_taskPoint");
    }
}
