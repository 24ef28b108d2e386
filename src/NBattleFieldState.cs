/*
 * Abstract MonoBehaviour that runs one battle from setup to result: Enter resets the timers, hooks
 * FinishBake into the bake step and builds the config and video, InitPhase reads the selected map
 * into phase infos, the boss phase count, gold per weight unit and per-monster drop tables, and
 * InitBattleField then pushes the field back in proportion to the phase count. The camera and
 * actor animation methods and their coroutines bring both sides into view, BeginTurn and
 * AutoBattle run an aim-then-shoot coroutine, and CheckTimer counts up one second per tick until
 * TimeUp. Subclasses override the Request, UI and turn hooks, and can use CreateMD5 to hash the
 * serialized team cards together with the battle result and key.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using com.norbelio.common.proto;
using Google.ProtocolBuffers;
using com.norbelio.common.proto.client;

/// <summary>
/// 战斗基类
/// </summary>
public abstract class NBattleFieldState : MonoBehaviour
{
	//游戏类型
	protected EGameType m_eGameType = EGameType.EGT_PVE;
	//当前ActorSide
	protected EActorSide m_eThisActorSide = EActorSide.EAS_None;
    //一次性烘焙出所战斗需要的角色和装备
	protected bool m_bPrepareAll = true;
    //一次性将所有回合的结果发出来
    protected bool m_bSyncDataAll = true;
	//倒计时时间
	protected float m_fTimeLimit = 0.0f;
	//已用时间
	protected float m_fElapsedTime = 0.0f;
    //战斗回合信息
    protected NSysPhaseInfo[] m_pSysPhaseInfos;
    //战斗回合参数
    protected NBattleFieldStateConfig m_pConfig;
    //挂在技能
    protected int[][] m_pAttackTalents;
    /// <summary>
    /// Each row is one actor's list of talent IDs; PreBakeTalents fills these three arrays from the
    /// current phase info, and AddTalents pairs row i with attack actor i, defence actor i or scene
    /// actor i.
    /// </summary>
    protected int[][] m_pDefenceTalents;
    protected int[][] m_pSceneTalents;
    //视频
    protected NVideo m_pVideo;
    //HPRatio
    protected Dictionary<string, float> m_pAttackHPRatioDict;
    /// <summary>
    /// Recreated empty in every Enter, so ratios from an earlier battle do not carry over into the
    /// next one.
    /// </summary>
    protected Dictionary<string, float> m_pAttackCDRatioDict;
    protected Dictionary<string, float> m_pDefenceHPRatioDict;
    protected Dictionary<string, float> m_pDefenceCDRatioDict;
    //点击金币的速度
    private float m_fPerGoldCount;
    //战斗BossPhase的count
    private int m_iBossPhase;
    //装备的Drop
    private SDefenceDrop[][] m_pDefenceDrops;
    //相机轨迹
    private NCameraTrack m_pTrack;
    //计时器
    private Coroutine m_pCheckTimer;

    #region 委托
    public delegate void ERParaDelegate(EBattleRes eBR);
    public delegate void NoParaDelegate();

    public ERParaDelegate DGEndLevel;
    /// <summary>
    /// BattleField实例有关
    /// </summary>
    public NoParaDelegate DGAfterBeginLevel;
    #endregion

    #region 属性
	public EActorSide ThisActorSide
	{
		get
		{
			return m_eThisActorSide;
		}
	}
	
	public float ElapsedTime
	{
		get
		{
			return m_fElapsedTime;
		}
		set
		{
			m_fElapsedTime = value;
		}
	}
	
	public float TimeLimit
	{
		get
		{
			return m_fTimeLimit;
		}
        set
        {
            m_fTimeLimit = value;
        }		
	}

	public EGameType GameType
	{
		get
		{
			return m_eGameType;
		}
	}

    /// <summary>
    /// 获取系统回合列表
    /// </summary>
    public NSysPhaseInfo[] SysPhaseInfos
    {
        get
        {
            return m_pSysPhaseInfos;
        }
    }

    public float PerGoldCount
    {
        get
        {
            return m_fPerGoldCount;
        }
    }

    public int BossPhase
    {
        get
        {
            return m_iBossPhase;
        }
    }

    public SDefenceDrop[][] DefenceDrops
    {
        get
        {
            return m_pDefenceDrops;
        }
    }

    /// <summary>
    /// The base returns a constant true here and in SyncDataAll, without reading the matching
    /// fields; a subclass must override the property to change the answer.
    /// </summary>
    public virtual bool PrepareAll
    {
        get
        {
            return true;
        }
    }

    public virtual bool SyncDataAll
    {
        get
        {
            return true;
        }
    }

    public virtual float HealRatio
    {
        get
        {
            return 1.0f;
        }
    }
    #endregion

    /// <summary>
    /// Combines the owner's user ID with the card ID, so the same card ID held by two different
    /// users still gives two distinct keys.
    /// </summary>
    public virtual string InstanceID(OwnedCardInfo pInfo)
    {
        return NUtils.FormatStringValue(pInfo.UserId, pInfo.Id);
    }
    /// <summary>
    /// 必须继承重写
    /// </summary>
    public virtual void BeforePrepareAll()
    {
        //计算近战和远战位置
        CalculatePropPosition();
    }

    /// <summary>
    /// Must run before InitPhase, BeginLevelAnim and the other methods that use m_pConfig or
    /// m_pVideo, because both are created here for each battle.
    /// </summary>
    public virtual void Enter()
	{
		//游戏类型
		m_eGameType = NGlobal.MBattleField.LevelSceneData.gameType;
        //时间限制
        m_fTimeLimit = 0.0f;
        // TimeLimit is reset to 0 along with ElapsedTime, so a subclass must set it before
        // BeginCheckTimer; otherwise the first tick gives 1 > 0 and TimeUp fires at once.
        m_fElapsedTime = 0.0f;
        //
        NGlobal.BFBake.DGFinishBake = this.FinishBake;
        //
        NGlobal.CustomRandom.RealCalc = true;
        //
        m_pAttackHPRatioDict = new Dictionary<string, float>();
        m_pAttackCDRatioDict = new Dictionary<string, float>();
        m_pDefenceHPRatioDict = new Dictionary<string, float>();
        m_pDefenceCDRatioDict = new Dictionary<string, float>();
        //视频
        m_pVideo = new NVideo();
        //设置回合游戏类型
        m_eThisActorSide = EActorSide.EAS_Attack;
        //配置信息
        m_pConfig = new NBattleFieldStateConfig(m_eGameType);
        m_pConfig.InitActorInfo();
        // The video is passed by ref, so the config can replace the NVideo instance just created
        // here, not only fill it; the three Init calls run after the side has been set to Attack.
        m_pConfig.InitVideo(ref m_pVideo);
        m_pConfig.InitSideTurn();
	}
    /// <summary>
    /// 必须继承重写
    /// </summary>
    public virtual float GetHPRatio(NActor pActor)
    {
        return 1.0f;
    }
    /// <summary>
    /// 必须继承重写
    /// </summary>
    public virtual float GetCDRatio(NActor pActor)
    {
        return 0.0f;
    }
	/// <summary>
    /// 初始化战场，远近距离（初始化后变化会很奇怪）
    /// </summary>
    public virtual void InitBattleField()
    {
        // One StepDistance for each phase after the first, plus the entry distance: with 3 phases,
        // StepDistance 5 and EnterDistance 10, fDis = 2*5+10 = 20 and the field starts at z = -20.
        float fDis = (m_pSysPhaseInfos.Length - 1) * NGlobal.ParameterInfo.StepDistance + NGlobal.ParameterInfo.EnterDistance;
        NGlobal.MBattleField.transform.position = new Vector3(0.0f, 0.0f, -fDis);
    }
    /// <summary>
    /// 必须继承重写
    /// </summary>
    public virtual void PreBake(ref Dictionary<string, int> pModelDict, ref List<string> pEffectList, ref List<string> pAudioList)
    {
    }
    /// <summary>
    /// 初始化战斗数据
    /// </summary>
	public virtual void InitPhase()
	{
		//清剿-----------------------------------------------------
		NContainerGame.Instance.RoundLimit = NGlobal.MapInfoList[NGlobal.MGame.SelectLevelID].fastClean;
        //
		NMapInfo pMapInfo = NGlobal.MapInfoList[(int)NGlobal.MGame.SelectLevelID];
		if(pMapInfo != null)
		{
            //生成phaseinfo
            int iPhaseCount = pMapInfo.phaseList.Count;
            // Phases are copied in the order of the map's phaseList, so index i here is also the
            // row index used by m_pDefenceDrops below.
            m_pSysPhaseInfos = new NSysPhaseInfo[iPhaseCount];
            
            int iMonsterGoldWeightAmount = 0;
            // Reset here because it is only counted up in the loop below; without the reset a
            // second InitPhase would add to the old count.
            m_iBossPhase = 0;
            for (int i = 0; i < iPhaseCount; i++)
            {
                int iPhaseID = pMapInfo.phaseList[i];
                NSysPhaseInfo pSysPhaseInfo = NGlobal.SysPhaseInfoList[iPhaseID];
                if (pSysPhaseInfo == null)
                {
                    // Only logs and carries on, so the lines below still run with the null entry.
                    NDebug.LogError("Can not find id {0} in SysPhaseInfoList", iPhaseID);
                }

                // Adds up the GoldProb weight of every non-empty monster slot in every phase;
                // empty slots carry no weight.
                iMonsterGoldWeightAmount += pSysPhaseInfo.MonsterIDs.Where(monsterID => monsterID != NConstValue.EmptyActorID).Select(monsterID => NGlobal.SysMonsterList[monsterID].GoldProb).Sum();
                m_pSysPhaseInfos[i] = pSysPhaseInfo;

                //找到boss的个数
                if (pSysPhaseInfo.PhaseType == EPhaseType.EPT_BossWarmUp || pSysPhaseInfo.PhaseType == EPhaseType.EPT_BossFinal)
                {
                    m_iBossPhase++;
                }
            }
            // Gold per weight unit: a map with Gold 100 and total monster weight 10+15+25 = 50
            // gives 2.
            m_fPerGoldCount = (float)pMapInfo.Gold / (float)iMonsterGoldWeightAmount;
		}
		else
		{
            NDebug.LogError("Can not find id {0} in NGlobal.MapInfoList!", NGlobal.MGame.SelectLevelID);
		}
        //挂载装备信息
        m_pDefenceDrops = new SDefenceDrop[m_pSysPhaseInfos.Length][];
        //获取怪物列表和boss列表
        int iMonsterIDCount = NGlobal.MBattleField.LevelSceneData.monsterDropList.Count;
        // Each monsterDropList entry is parsed as "id,count"; entry k is assigned to the k-th
        // non-boss monster counted across all phases in order.
        int[] pMonsterDropIDs = new int[iMonsterIDCount];
        int[] pMonsterDropCounts = new int[iMonsterIDCount];
        for (int i = 0; i < iMonsterIDCount; i++)
        {
            string[] pSplitDrops = NGlobal.MBattleField.LevelSceneData.monsterDropList[i].Split(',');
            int iMonsterDropID = int.Parse(pSplitDrops[0]);
            int iMonsterDropCount = int.Parse(pSplitDrops[1]);
            //添加到列表
            pMonsterDropIDs[i] = iMonsterDropID;
            pMonsterDropCounts[i] = iMonsterDropCount;
        }
        int iBossIDCount = NGlobal.MBattleField.LevelSceneData.bossDropList.Count;
        // Boss drops are merged by ID, adding up counts, and entries with a zero ID or count are
        // dropped: "5,2" and "5,3" give {5: 5}.
        Dictionary<int, int> pBossDropIDDict = new Dictionary<int, int>();
        for (int i = 0; i < iBossIDCount; i++)
        {
            string[] pSplitDrops = NGlobal.MBattleField.LevelSceneData.bossDropList[i].Split(',');
            int iBossDropID = int.Parse(pSplitDrops[0]);
            int iBossDropCount = int.Parse(pSplitDrops[1]);
            //添加到列表
            if (iBossDropID != 0 && iBossDropCount != 0)
            {
                if (!pBossDropIDDict.ContainsKey(iBossDropID))
                {
                    pBossDropIDDict.Add(iBossDropID, iBossDropCount);
                }
                else
                {
                    pBossDropIDDict[iBossDropID] += iBossDropCount;
                }
            }
        }


        //每个怪物分配掉落物
        int iMonsterIndex = 0;
        //
        for (int i = 0; i < m_pSysPhaseInfos.Length; i++)
        {
            // One drop slot for each monster slot of the phase, including empty ones, so drop
            // indices match MonsterIDs indices.
            SDefenceDrop[] pOnePhaseDrops = new SDefenceDrop[m_pSysPhaseInfos[i].MonsterIDs.Length];

            for (int j = 0; j < m_pSysPhaseInfos[i].MonsterIDs.Length; j++)
            {
                SDefenceDrop pDrop = new SDefenceDrop(m_pSysPhaseInfos[i].MonsterIDs[j]);
                //怪物的类型
                EMonsterType eMonsterType = m_pSysPhaseInfos[i].MonsterTypes[j];
                if (eMonsterType == EMonsterType.EMT_Boss)
                {
                    // Every boss in every phase gets this same dictionary instance, so a change
                    // made through one boss's drop is seen by all of them.
                    pDrop.DropDict = pBossDropIDDict;
                }
                else
                {
                    pDrop.DropDict = new Dictionary<int, int>();
                    // With fewer drop entries than non-boss monsters, the remaining monsters keep
                    // an empty dictionary and a warning is logged.
                    if (pMonsterDropIDs.Length > iMonsterIndex && pMonsterDropCounts.Length > iMonsterIndex)
                    {
                        if (pMonsterDropIDs[iMonsterIndex] != 0 && pMonsterDropCounts[iMonsterIndex] != 0)
                        {
                            pDrop.DropDict.Add(pMonsterDropIDs[iMonsterIndex], pMonsterDropCounts[iMonsterIndex]);
                        }
                    }
                    else
                    {
                        NDebug.LogWarning("Index {0} is bigger than pMonsterDropIDs,pMonsterDropCounts", iMonsterIndex);
                    }
                    // The index advances for every non-boss slot, even when its entry has a zero
                    // ID or count: phases [A, Boss] and [B, C] give A entry 0, B entry 1 and C
                    // entry 2.
                    iMonsterIndex++;
                }
                pOnePhaseDrops[j] = pDrop;
            }

            m_pDefenceDrops[i] = pOnePhaseDrops;
        }

    }
    
    /// <summary>
    /// 第一回合开始动画
    /// </summary>
    public IEnumerator BeginLevelAnim()
    {
        // The config decides the intro animation and its length; after that wait,
        // AfterBeginLevelAnim fires DGAfterBeginLevel and then the config's own step.
        float fWaitTime = m_pConfig.BeginLevelAnim();
        yield return new WaitForSeconds(fWaitTime);
        this.AfterBeginLevelAnim();
    }

    /// <summary>
    /// 结束战斗
    /// </summary>
	public void EndLevel(EBattleRes eBR)
	{
        //结束游戏播放音效等
        NGlobal.MBehavior.EndLevel((int)NGlobal.MGame.SelectLevelID, eBR == EBattleRes.EBR_Win);
        //
        this.RequestEndLevel(eBR);
	}

    /// <summary>
    /// 退出战斗
    /// </summary>
    public void QuitLevel(EBattleRes eBR)
    {
        //清空视频
        m_pVideo.RecordClear();
        //
        this.RequestQuitLevel(eBR);
    }
	
	//---------------------------------------
    //WinUI
    public virtual void WinUI(EBattleRes eBR)
    {
        NContainerGame.Instance.ChangeStageState(EStageState.ESS_Win);
    }
    //LostUI
    public virtual bool LoseUI(EBattleRes eBR)
    {
        // When the config shows a menu, the stage state is left unchanged and true is returned;
        // otherwise the state switches to Lose and the method returns false.
        if (m_pConfig.IsShowMenu())
        {
            return true;
        }
        NContainerGame.Instance.ChangeStageState(EStageState.ESS_Lose);
        return false;
    }
    //QuitUI
    public virtual void QuitUI(EBattleRes eBR)
    {
        // Quitting ends in the Quit state only when the config shows a menu; otherwise it reuses
        // the Lose state.
        if (m_pConfig.IsShowMenu())
        {
            NContainerGame.Instance.ChangeStageState(EStageState.ESS_Quit);
        }
        else
        {
            NContainerGame.Instance.ChangeStageState(EStageState.ESS_Lose);
        }
    }
    //StartBattle
    public virtual void BeginPhase()
    {
        m_pConfig.BeginPhaseAnim();
    }

    /// <summary>
    /// 同步后台数据，3vs3使用
    /// </summary>
    public virtual void RequestPrepare()
    {
    }

    /// <summary>
    /// 同步数据，多次同步数据使用
    /// </summary>
    public virtual void SyncDataNow()
    {
        //记录视频
        m_pVideo.RecordData();
    }

    /// <summary>
    /// 每个回合开始
    /// </summary>
    public virtual void BeginTurn(NActor pActor)
    {
        //开始每个回合
        foreach( NActor pNActor in NGlobal.MPhase.ActorGroup.ActorList )
        {
            // Every actor in the group is told which actor's turn it is before the move is made,
            // and in the base class the AI then always takes that turn.
            pNActor.OnBeginTurn(pActor);
        }
        //
        this.AutoBattle(pActor);
    }

    public virtual void UpdateTurnCount(int iTurnCount)
    {
        m_pConfig.UpdateTurnCount(iTurnCount);
    }

    /// <summary>
    /// 每个回合结束
    /// </summary>
    /// <returns>True结束回合，False结束游戏</returns>
    public virtual bool EndTurn()
    {
        return false;
    }

    /// <summary>
    /// AI攻击
    /// </summary>
    public virtual Vector2 AutoBattle(NActor pActor)
    {
        Vector2 vDir = NGlobal.MAI.DoAI(pActor as NActorHero);
        return this.AutoBattle(vDir);
    }

    public virtual Vector2 AutoBattle(Vector2 vDir)
    {
        // The shot runs as a coroutine, so the direction is returned before the aim animation has
        // played.
        StartCoroutine(AttackNow(vDir));
        return vDir;
    }

    /// <summary>
    /// 射箭攻击
    /// </summary>
    public virtual void Attack(Vector2 vDir, bool bRun)
    {
    }

    /// <summary>
    /// 瞄准方向
    /// </summary>
    public virtual void Aim(Vector2 vDir, params object[] pParams)
    {
    }

    /// <summary>
    /// 必须继承重写：请求离开战斗
    /// </summary>
    protected virtual void RequestQuitLevel(EBattleRes eBR)
    {
    }

    /// <summary>
    /// 必须继承重写：请求结束战斗
    /// </summary>
    protected virtual void RequestEndLevel(EBattleRes eBR)
    {
    }

    /// <summary>
    /// 应用获得和失去焦点（游戏继续或暂停）
    /// </summary>
    protected virtual void OnApplicationFocus(bool bFocus)
    {
    }

    /// <summary>
    /// 应用进入暂停
    /// </summary>
    protected virtual void OnApplicationPause(bool bPause)
    {
    }

    /// <summary>
    /// 应用退出
    /// </summary>
    protected virtual void OnApplicationQuit()
    {
    }

    /// <summary>
    /// 退出并且播放动画
    /// </summary>
    protected virtual void ExitLevel(LevelEndData pLevelEndData)
    {
        // Lowers the background music first; the analysis panel opens one second later through
        // OpenAnylizePanel.
        NGlobal.MAudio.BGMVolume(NGlobal.ParameterInfo.BGMPauseVolume);
        StartCoroutine(OpenAnylizePanel(pLevelEndData));
    }

    private IEnumerator OpenAnylizePanel(LevelEndData pLevelEndData)
    {
        yield return new WaitForSeconds(1.0f);
        NIntent pData = new NIntent();
        pData.Push("LevelEndData", pLevelEndData);
        NContainerGame.Instance.OverLayerView("UIAnylizeData", pData);
    }

	#region 战场动画
	public enum ECamAnimType
	{
		ECAT_EnterLinear,
		ECAT_EnterRotate,
	}

	/// <summary>
	/// 开始关卡相机动画
	/// </summary>
	/// <param name="eCamAnimType">动画类型</param>
	public void BeginLevelCamAnim(ECamAnimType eCamAnimType, ref float fWaitTime)
	{
        // fWaitTime is passed by ref so the caller learns how long the chosen animation lasts
        // before it continues.
        switch (eCamAnimType)
        {
            case ECamAnimType.ECAT_EnterLinear:
                Hashtable pHashtable = new Hashtable();
                pHashtable.Add("position", Vector3.zero);
                pHashtable.Add("time", NGlobal.ParameterInfo.LevelEnterTime);
                pHashtable.Add("easeType", iTween.EaseType.linear);
                //加上战场偏移
                Vector3 pPosition = new Vector3(0.0f, 0.0f, NGlobal.ParameterInfo.EnterDistance);
                // Replaces the zero placeholder with the field's current position moved forward by
                // EnterDistance; a field at z = -20 with EnterDistance 10 moves linearly to z =
                // -10.
                pHashtable["position"] = NGlobal.MBattleField.transform.position + pPosition;
                iTween.MoveTo(NGlobal.MBattleField.gameObject, pHashtable);
                //等待时间
                fWaitTime = NGlobal.ParameterInfo.LevelEnterTime;
                break;
            case ECamAnimType.ECAT_EnterRotate:
                // m_pTrack is only assigned here, so EndLevelCamAnim relies on a rotate animation
                // having run first.
                m_pTrack = Camera.main.GetComponent<NCameraTrack>();
                //移动
                m_pTrack.MoveNow(m_eThisActorSide == EActorSide.EAS_Attack);
                //等待时间
                fWaitTime = m_pTrack.AnimTime;
                break;
            default:
                break;
        }
	}
    /// <summary>
    /// 结束关卡相机动画
    /// </summary>
    public void EndLevelCamAnim()
    {
        m_pTrack.MoveEnd();
    }
    /// <summary>
    /// 角色进入战斗状态
    /// </summary>
    public void BeginActorState(EActorSide eActorSide, EActorState eActorState)
    {
        // Any side other than Attack selects the defence list.
        List<NActor> pActorList = eActorSide == EActorSide.EAS_Attack ? NGlobal.MPhase.ActorGroup.AttackList : NGlobal.MPhase.ActorGroup.DefenceList;
        for (int i = 0; i < pActorList.Count; i++)
        {
            pActorList[i].SetState(eActorState);
        }
    }

    public enum EActorAnimType
    {
        EAAT_Run,
        EAAT_Fall,
    }

	/// <summary>
	/// 设置攻击方动画
	/// </summary>
	public void BeginLevelAttackAnim(bool bSimple, EActorAnimType eActorAnimType, float fDelayTime, float fAppearIntervalTime)
	{
		//进入动画
        switch (eActorAnimType)
        {
            case EActorAnimType.EAAT_Run:
                // Run starts Appear for all attackers at once, with no stagger; the defence side
                // has no run animation, so the matching case below does nothing.
                RunIntoLevel();
                break;
            //talent等直接下降
            case EActorAnimType.EAAT_Fall:
                //下降动画
                StartCoroutine(AppearActors(bSimple, fDelayTime, fAppearIntervalTime, NGlobal.MPhase.ActorGroup.AttackList));
                break;
        }
	}
	/// <summary>
	/// 设置防守方动画
	/// </summary>
	public void BeginLevelDefenceAnim(bool bSimple, EActorAnimType eActorAnimType, float fDelayTime, float fAppearIntervalTime)
	{
        //进入动画
        switch (eActorAnimType)
        {
            case EActorAnimType.EAAT_Run:
                break;
            //talent等直接下降
            case EActorAnimType.EAAT_Fall:
                //下降动画
                StartCoroutine(AppearActors(bSimple, fDelayTime, fAppearIntervalTime, NGlobal.MPhase.ActorGroup.DefenceList));
                break;
        }
	}
	#endregion

    public void BeginCheckTimer()
    {
        // The PVP timer label starts from the time limit cut down to whole seconds.
        NContainerGame.Instance.InitPVPTimer((int)m_fTimeLimit);
        //计时器线程
        m_pCheckTimer = StartCoroutine(CheckTimer());
    }

    public virtual bool StateEndLevel()
    {
        m_pConfig.StateEndLevel();
        return true;
    }

    public virtual bool StateQuitLevel()
    {
        m_pConfig.StateQuitLevel();
        return true;
    }

    /// <summary>
    /// Safe to call more than once: the handle is cleared, so a second call does nothing.
    /// </summary>
    public void EndCheckTimer()
    {
        if (m_pCheckTimer != null)
        {
            StopCoroutine(m_pCheckTimer);
            m_pCheckTimer = null;
        }
    }

    #region 标记
    /// <summary>
    /// Ends the battle as a loss through the battle field's QuitLevel, then shows the timeout tip.
    /// </summary>
    protected virtual void TimeUp()
	{
		//超时时间到退出（可以继承后添加自己的逻辑）
		NGlobal.MBattleField.QuitLevel(EBattleRes.EBR_Lose);
		NContainerGame.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue("361_pvp"));
	}
    /// <summary>
    /// 战斗第一回合之前完成的动作
    /// </summary>
    protected virtual void AfterBeginLevelAnim()
    {
        if (DGAfterBeginLevel != null)
        {
            DGAfterBeginLevel();
        }
        //任务引导
        m_pConfig.AfterBeginLevelAnim();
    }

    protected virtual void FixedUpdate()
    {
    }

    protected void PreBakeTalents(ref List<string> pEffectList, ref List<string> pAudioList)
    {
        // All three arrays come from the current phase info; only the attack and defence rows are
        // pre-baked here, filling the shared effect and audio lists.
        m_pAttackTalents = NGlobal.MBattleField.SysPhaseInfo.AttackTalents;
        m_pDefenceTalents = NGlobal.MBattleField.SysPhaseInfo.DefenceTalents;
        m_pSceneTalents = NGlobal.MBattleField.SysPhaseInfo.SceneTalents;
        //
        List<int> pSummonIDList = new List<int>();
        //攻击方
        if (m_pAttackTalents != null)
        {
            for (int i = 0; i < m_pAttackTalents.Length; i++)
            {
                PreBakeTalent(m_pAttackTalents[i], ref pEffectList, ref pAudioList, ref pSummonIDList);
            }
        }
        //防守方
        if (m_pDefenceTalents != null)
        {
            for (int i = 0; i < m_pDefenceTalents.Length; i++)
            {
                PreBakeTalent(m_pDefenceTalents[i], ref pEffectList, ref pAudioList, ref pSummonIDList);
            }
        }
    }

    /// <summary>
    /// 执行Talents
    /// </summary>
    /// <param name="pTalents"></param>
    /// <param name="pActor"></param>
    public static void ActionTalent(int[] pTalents, NActor pActor)
    {
        // Each talent ID runs in order: its action string is turned into action infos and applied
        // to pActor. Unknown IDs log a warning and are skipped.
        for (int i = 0; i < pTalents.Length; i++)
        {
            NFSkillInfo pFSkillInfo = NGlobal.FSkillInfoList[pTalents[i]];
            if (pFSkillInfo != null)
            {
                //将actioninfo转换
                NActionInfo[] pActionInfos = NSkill.String2NActionInfos(pFSkillInfo.ActionInfo);
                //
                NGlobal.MAction.OnActions(pActionInfos, pActor);
            }
            else
            {
                NDebug.LogWarning("Can not find id {0} in FSkillInfoList", pTalents[i]);
            }
        }
    }
    protected void AddTalents()
    {
        //攻击方
        if (m_pAttackTalents != null)
        {
            // Row i goes to actor i of the matching list, so each list must hold at least as many
            // actors as there are talent rows.
            for (int i = 0; i < m_pAttackTalents.Length; i++)
            {
                //关闭和启用了Talent的玩家
                ActionTalent(m_pAttackTalents[i], NGlobal.MPhase.ActorGroup.AttackList[i]);
            }
        }
        //防守方
        if (m_pDefenceTalents != null)
        {
            for (int i = 0; i < m_pDefenceTalents.Length; i++)
            {
                ActionTalent(m_pDefenceTalents[i], NGlobal.MPhase.ActorGroup.DefenceList[i]);
            }
        }
        //场景
        if (m_pSceneTalents != null)
        {
            for (int i = 0; i < m_pSceneTalents.Length; i++)
            {
                ActionTalent(m_pSceneTalents[i], NGlobal.BFBake.m_pActorScenes[i]);
            }
        }
    }

    /// <summary>
    /// 预加载Talents
    /// </summary>
    /// <param name="pTalents"></param>
    /// <param name="pEffectList"></param>
    /// <param name="pAudioList"></param>
    /// <param name="pSummonIDList"></param>
    protected void PreBakeTalent(int[] pTalents, ref List<string> pEffectList, ref List<string> pAudioList, ref List<int> pSummonIDList)
    {
        // Unknown talent IDs are skipped without a warning here, unlike ActionTalent.
        for (int i = 0; i < pTalents.Length; i++)
        {
            NFSkillInfo pFSkillInfo = NGlobal.FSkillInfoList[pTalents[i]];
            if (pFSkillInfo != null)
            {
                //预加载
                NActorInfo.FSkillPreBake(pFSkillInfo, ref pEffectList, ref pAudioList, ref pSummonIDList);
            }
        }
    }
    #endregion

    #region 角色
    /// <summary>
    /// Each prop gets its own free slot from GetPropPosition, which then marks that slot used.
    /// </summary>
    protected void CalculatePropPosition()
    {
        //生成道具的位置
        for (int i = 0; i < NGlobal.MPhase.ActorGroup.PropList.Count; i++)
        {
            NGlobal.MPhase.ActorGroup.PropList[i].transform.position = GetPropPosition();
        }
    }
    #endregion

    private Vector3 GetPropPosition()
    {
        bool bCanSet = false;
        Vector3 pPos = Vector3.zero;
        // Keeps drawing random slots until it finds a free one, so at least one free slot must be
        // left for each prop being placed.
        while (!bCanSet)
        {
            //随机选取可衍生ItemsPosition的位置
            int iResult = (int)(NGlobal.CustomRandom.Value() * NConstValue.PropPosCount);
            // The draw is read as row = tens digit and column = units digit: a result of 23 picks
            // scene actor 2, item slot 3.
            int iRow = iResult / 10;
            int iCol = iResult - 10 * iRow;
            //
            NActorScene pActorScene = NGlobal.BFBake.m_pActorScenes[iRow];
            bCanSet = pActorScene.ValidItems[iCol];
            if (bCanSet)
            {
                pPos = pActorScene.ItemPositions[iCol].ToV3(0.0f);
                // Marks the slot as taken so that later props cannot land on the same position.
                pActorScene.ValidItems[iCol] = false;
            }
        }
        return pPos;
    }

    /// <summary>
    /// 自动射箭
    /// </summary>
    IEnumerator AttackNow(Vector2 vDir)
    {
        // The aim vector is first scaled to the display strength, then shown growing over 30 *
        // AimWaitForTarget frames; with AimWaitForTarget 0.5 that is 15 frames, frame k showing
        // k/15 of the vector.
        vDir = vDir.normalized * NGlobal.ParameterInfo.ShowArrowStrength;
        //弓箭瞄准方向最大值
        float fFrameCount = 30.0f * NGlobal.ParameterInfo.AimWaitForTarget;
        int iCurFrameCount = 1;
        // Counted in frames, not seconds, so how long the aim takes depends on the frame rate.
        while (iCurFrameCount <= fFrameCount)
        {
            float fStep = iCurFrameCount / fFrameCount;
            Vector2 vStepDir = fStep * vDir;
            //
            NGlobal.MPhase.Dir(vStepDir);
            //
            iCurFrameCount++;
            yield return null;
        }
        yield return new WaitForSeconds(NGlobal.ParameterInfo.ArrowWaitForTarget);
        // After the extra ArrowWaitForTarget pause the full vector is fired, not the last step
        // shown.
        NGlobal.MPhase.Run(vDir, true);
    }
    /// <summary>
    /// 角色进入战场
    /// </summary>
    private void RunIntoLevel()
    {
        foreach (NActor pActor in NGlobal.MPhase.ActorGroup.AttackList)
        {
            // Empty slots are skipped; every other attacker appears, faces up and starts the run
            // animation.
            if (pActor.ActorInfo.ID == NConstValue.EmptyActorID)
            {
            }
            else
            {
                StartCoroutine(pActor.Appear());
                (pActor as NActorHero).ChangeDir(Vector2.up);
                pActor.m_pAnimController.SetState(EAnimState.EAS_Run, false);
            }
        }
    }

    /// <summary>
    /// 角色出现
    /// </summary>
    private IEnumerator AppearActors(bool bSimple, float fDelayTime, float fStepTime, List<NActor> pActorList)
    {
        //等待（对方）
        yield return new WaitForSeconds(fDelayTime);
        // The delay grows only for actors that actually appear: with fStepTime 0.2 the shown
        // actors start at 0, 0.2, 0.4 seconds after fDelayTime, and empty slots leave no gap.
        float fWaitTime = 0.0f;
        foreach (NActor pActor in pActorList)
        {
            if (pActor.ActorInfo.ID == NConstValue.EmptyActorID)
            {
            }
            else
            {
                StartCoroutine(AppearOneByOne(bSimple, fWaitTime, pActor));
                fWaitTime += fStepTime;
            }
        }
    }

    private IEnumerator AppearOneByOne(bool bSimple, float fWaitTime, NActor pActor)
    {
        yield return new WaitForSeconds(fWaitTime);
        // Simple mode skips the appear effect and sound and only runs the actor's own Appear.
        if (!bSimple)
        {
            //播放出现特效
            NGlobal.MEffect.PlayEffect(pActor.transform, NGlobal.ParameterInfo.AppearEffect, ESizeType.EST_0, Quaternion.identity);
            NGlobal.MAudio.PlayAudio(NGlobal.ParameterInfo.AppearAudio, EAudioType.EAT_AudioClip);
        }
        StartCoroutine(pActor.Appear());
    }

    /// <summary>
    /// 烘焙结束之后
    /// </summary>
    protected virtual void FinishBake()
    {
    }

    /// <summary>
    /// Adds one second per tick; with a limit of 60, tick 61 gives 61 &gt; 60, so the time is
    /// clamped to 60, TimeUp runs, and the label is still refreshed to show 0.
    /// </summary>
    private IEnumerator CheckTimer()
    {
        bool bStart = true;
        while (bStart)
        {
            yield return new WaitForSeconds(1.0f);
            m_fElapsedTime += 1.0f;
            if (m_fElapsedTime > m_fTimeLimit)
            {
                bStart = false;
                m_fElapsedTime = m_fTimeLimit;
                //超时
                TimeUp();
            }
            RefreshElapsedTime(m_fElapsedTime);
        }
    }

    private void RefreshElapsedTime(float fElapsedTime)
    {
        // The label shows the time remaining, not the time used.
        float fCountDown = m_fTimeLimit - fElapsedTime;
        NContainerGame.Instance.ShowPVPTimerLabel(fCountDown);
    }

    /// <summary>
    /// 统一封装MD5code（顺序：参数1，2，3，Key）
    /// </summary>
    /// <param name="eBR"></param>
    /// <param name="sOtherString"></param>
    /// <returns></returns>
    protected string CreateMD5(EBattleRes eBR, string sOtherString)
    {
        byte[] pOwnedCardBytes = OwnedCardBytes(NGlobal.MGame.nowPlayerTeam);
        // The hash input is, in order: the team's card bytes, "1" when the result enum value is 0
        // and "0" otherwise, sOtherString, then the player's private key.
        string sResult = string.Format("{0}{1}{2}", (int)eBR == 0 ? "1" : "0", sOtherString, NGlobal.MGame.PrivateKey);
        byte[] pSrcBytes = System.Text.Encoding.Default.GetBytes(sResult);
        return NUtils.MD5(CombineByteArray(new byte[][] { pOwnedCardBytes, pSrcBytes }));
	}

    /// <summary>
    /// 封装OwnedCardInfo的序列化
    /// </summary>
    /// <param name="eIndex"></param>
    /// <returns></returns>
    protected byte[] OwnedCardBytes(PlayerTeamIndex eIndex)
	{
        //得到PlayerCardIds
        PlayerTeamResponse pPlayerTeam = NGlobal.MGame.GetPlayerTeam(eIndex);
        // Card IDs are separated by ';', and empty pieces (such as a trailing separator) are
        // dropped before parsing.
        int[] pPlayerCardIds = pPlayerTeam.PlayerCardIds.Split(';').Where(id => !string.IsNullOrEmpty(id)).Select(id => int.Parse(id)).ToArray();
        //
        List<byte[]> pResults = new List<byte[]>();
        for (int i = 0; i < pPlayerCardIds.Length; i++)
        {
            OwnedCardInfo pOwnedCardInfo = NGlobal.MActor.CardInfoPackage.GetOwnedCardInfoById(pPlayerCardIds[i]);
            if (pOwnedCardInfo != null)
            {
                // Cards whose actor is the empty ID add no bytes.
                if (pOwnedCardInfo.ActorId != NConstValue.EmptyActorID)
                {
                    pResults.Add(pOwnedCardInfo.ToByteArray());
                }
            }
            else
            {
                // A card the package cannot find falls back to the attack info at the same
                // position i in the team.
                pResults.Add(NGlobal.MBattleField.AttackInfos[i].ToByteArray());
            }
        }
        return CombineByteArray(pResults.ToArray());
	}

    /// <summary>
    /// 将byte组合
    /// </summary>
    /// <param name="pByteArray"></param>
    /// <returns></returns>
    protected byte[] CombineByteArray(byte[][] pByteArray)
	{
		//得到总长度
		int iLength = 0;
		// First pass sums the lengths; the second copies each array after the previous one: [3
		// bytes] and [2 bytes] give 5 bytes, with the second array starting at offset 3.
		for(int i=0; i<pByteArray.Length; ++i)
		{
			iLength += pByteArray[i].Length;
		}
		byte[] pAllBytes = new byte[iLength];
		int iCount = 0;
		for(int i=0; i<pByteArray.Length; ++i)
		{
			pByteArray[i].CopyTo(pAllBytes, iCount);
			iCount += pByteArray[i].Length;
		}
		return pAllBytes;
    }
}
