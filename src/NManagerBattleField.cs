using System;
using System.Collections;
using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// The battlefield of a level: it holds the level's data and both teams, makes the game mode's
/// state for the level's game type, walks the phases of the map and starts and ends the level
/// through the turn state machine (NGlobal.BFTurnState). Awake registers it as NGlobal.MBattleField.
/// </summary>
public sealed class NManagerBattleField : MonoBehaviour
{
    /// <summary>
    /// The EControlState flags in force. Callers set and clear them by name and by bit value alike,
    /// so both convert to it.
    /// </summary>
    public struct ControlFlags
    {
        private int m_iValue;

        public static implicit operator ControlFlags(int iValue)
        {
            ControlFlags pFlags;
            pFlags.m_iValue = iValue;
            return pFlags;
        }

        public static implicit operator ControlFlags(EControlState eValue)
        {
            return (int)eValue;
        }

        public static ControlFlags operator |(ControlFlags a, ControlFlags b)
        {
            return a.m_iValue | b.m_iValue;
        }

        public static ControlFlags operator &(ControlFlags a, ControlFlags b)
        {
            return a.m_iValue & b.m_iValue;
        }

        public bool Has(EControlState eState)
        {
            return (m_iValue & (int)eState) != 0;
        }
    }

    /// <summary>
    /// Root of the level's scenery, filled by NSceneAssemble.
    /// </summary>
    public NSceneManagerRealTime m_pSMRT;

    private LevelSceneData m_pLevelSceneData;
    private NBattleFieldState m_pBattleFieldState;
    private int[] m_pAttackIDs = new int[0];
    private int[] m_pDefenceIDs = new int[0];
    private OwnedCardInfo[] m_pAttackInfos = new OwnedCardInfo[0];
    private OwnedCardInfo[] m_pDefenceInfos = new OwnedCardInfo[0];
    private int m_iActivePhaseIndex;
    private int m_iBossTurnCount;
    private int m_iSumTurnCount;
    private bool m_bAutoBattle;
    private ControlFlags m_eControlState = EControlState.ECS_Normal;

    #region 属性
    public LevelSceneData LevelSceneData
    {
        get { return m_pLevelSceneData; }
    }

    public NBattleFieldState BattleFieldState
    {
        get { return m_pBattleFieldState; }
    }

    public int[] AttackIDs
    {
        get { return m_pAttackIDs; }
        set { m_pAttackIDs = value; }
    }

    public int[] DefenceIDs
    {
        get { return m_pDefenceIDs; }
        set { m_pDefenceIDs = value; }
    }

    public OwnedCardInfo[] AttackInfos
    {
        get { return m_pAttackInfos; }
        set { m_pAttackInfos = value; }
    }

    public OwnedCardInfo[] DefenceInfos
    {
        get { return m_pDefenceInfos; }
        set { m_pDefenceInfos = value; }
    }

    public int ActivePhaseIndex
    {
        get { return m_iActivePhaseIndex; }
    }

    public NSysPhaseInfo SysPhaseInfo
    {
        get { return m_pBattleFieldState.SysPhaseInfos[m_iActivePhaseIndex]; }
    }

    /// <summary>
    /// Attack turns played in boss phases.
    /// </summary>
    public int BossTurnCount
    {
        get { return m_iBossTurnCount; }
        set { m_iBossTurnCount = value; }
    }

    /// <summary>
    /// Attack turns of the whole level: the finished phases and the current one.
    /// </summary>
    public int SumTurnCount
    {
        get { return m_iSumTurnCount + NGlobal.MPhase.TurnCount; }
    }

    public ControlFlags ControlState
    {
        get { return m_eControlState; }
        set { m_eControlState = value; }
    }

    /// <summary>
    /// Switched on while the player holds the turn, the AI plays that turn at once.
    /// </summary>
    public bool AutoBattle
    {
        get { return m_bAutoBattle; }
        set
        {
            m_bAutoBattle = value;
            NActor pActor = NGlobal.MPhase != null ? NGlobal.MPhase.ActiveActor : null;
            if (value && m_pBattleFieldState != null && pActor != null &&
                pActor.CurState == EActorState.EAS_Idle && !IsControlState(EControlState.ECS_Prohibit_All))
            {
                m_pBattleFieldState.AutoBattle(pActor);
            }
        }
    }
    #endregion

    public bool IsControlState(EControlState eState)
    {
        return m_eControlState.Has(eState);
    }

    public void SetAutoBattle(bool bAuto)
    {
        AutoBattle = bAuto;
    }

    /// <summary>
    /// Loading progress of the level for the loading screen: 1 once every model and effect is baked.
    /// </summary>
    public float Ratio()
    {
        if (m_pBattleFieldState == null)
        {
            return 0.0f;
        }
        if (NGlobal.BFBake.FinishBake)
        {
            return 1.0f;
        }
        float fBaked = NGlobal.BFBake.CurModelBake + NGlobal.BFBake.CurEffectBake;
        return Mathf.Clamp01(fBaked / NGlobal.BFBake.SumBake) * 0.99f;
    }

    /// <summary>
    /// Sets the level up: the game mode's state, its phases from the map, the first phase, the
    /// room (multiplayer modes) and the bake of both teams.
    /// </summary>
    public void LoadLevel(LevelSceneData pData)
    {
        m_pLevelSceneData = pData;
        m_pAttackIDs = new int[0];
        m_pDefenceIDs = new int[0];
        m_pAttackInfos = new OwnedCardInfo[0];
        m_pDefenceInfos = new OwnedCardInfo[0];
        m_iActivePhaseIndex = 0;
        m_iBossTurnCount = 0;
        m_iSumTurnCount = 0;
        m_eControlState = EControlState.ECS_Normal;
        // The statistics count this battle's heroes only.
        NGlobal.MData.Init();

        if (m_pBattleFieldState != null)
        {
            Destroy(m_pBattleFieldState);
        }
        m_pBattleFieldState = (NBattleFieldState)gameObject.AddComponent(StateType(pData.gameType));
        m_pBattleFieldState.Enter();
        m_pBattleFieldState.InitPhase();
        m_pBattleFieldState.InitBattleField();
        NGlobal.MPhase.Init(SysPhaseInfo);
        m_pBattleFieldState.RequestPrepare();
        NGlobal.BFBake.Init();
    }

    /// <summary>
    /// Started by the loading screen when the level is loaded. The work runs on this object, since
    /// the loading screen closes meanwhile.
    /// </summary>
    public IEnumerator BeginLevel()
    {
        StartCoroutine(BeginLevelNow());
        yield break;
    }

    /// <summary>
    /// Brings the defenders of the active phase in and starts the phase once they are all there.
    /// Defending heroes (PVP) came in with the level, so the phase does not wait for them.
    /// </summary>
    public void PreparePhase()
    {
        m_pBattleFieldState.BeginPhase();
        if ((m_pBattleFieldState.GameType & EGameType.EGT_PVP) > 0)
        {
            NGlobal.MPhase.DefenceAppearCount = NGlobal.MPhase.ActorGroup.DefenceList.Count;
        }
        StartCoroutine(NGlobal.MPhase.Begin());
    }

    /// <summary>
    /// After a cleared phase: the level is won when it was the last one; else the field moves on
    /// to the next phase, the heroes get the phase bonus and the next defenders are baked.
    /// </summary>
    public IEnumerator NextPhase()
    {
        m_iSumTurnCount += NGlobal.MPhase.TurnCount;
        if (m_iActivePhaseIndex + 1 >= m_pBattleFieldState.SysPhaseInfos.Length)
        {
            EndLevel(EBattleRes.EBR_Win);
            yield break;
        }
        ++m_iActivePhaseIndex;
        NGlobal.MPhase.Init(SysPhaseInfo);

        Hashtable pHashtable = new Hashtable();
        pHashtable.Add("position", transform.position + new Vector3(0.0f, 0.0f, NGlobal.ParameterInfo.StepDistance));
        pHashtable.Add("time", NGlobal.ParameterInfo.LevelEnterTime);
        pHashtable.Add("easeType", iTween.EaseType.linear);
        iTween.MoveTo(gameObject, pHashtable);
        yield return new WaitForSeconds(NGlobal.ParameterInfo.LevelEnterTime);

        foreach (NActor pActor in NGlobal.MPhase.ActorGroup.AttackList)
        {
            NGlobal.MPhase.ChangeGlobalCD(pActor, 1);
        }
        if (NGlobal.MPhase.ActiveActor != null)
        {
            NGlobal.MPhase.ChangeGlobalHP(NGlobal.MPhase.ActiveActor);
        }

        yield return StartCoroutine(NGlobal.BFBake.NextPhase());
        PreparePhase();
    }

    /// <summary>
    /// Type of the phase after the active one; EPT_None after the last.
    /// </summary>
    public EPhaseType NextPhaseMode()
    {
        NSysPhaseInfo[] pPhases = m_pBattleFieldState.SysPhaseInfos;
        return m_iActivePhaseIndex + 1 < pPhases.Length ? pPhases[m_iActivePhaseIndex + 1].PhaseType : EPhaseType.EPT_None;
    }

    /// <summary>
    /// Ends the level with a result once the game mode allows it (a room guest waits for the host's
    /// result).
    /// </summary>
    public void EndLevel(EBattleRes eBR)
    {
        if (m_pBattleFieldState.StateEndLevel())
        {
            NGlobal.BFTurnState.SetState(EBFTState.EBFTS_EndLevel, eBR);
        }
    }

    /// <summary>
    /// Leaves the level (given up, time out, a player gone) once the acting actor is done.
    /// </summary>
    public void QuitLevel(EBattleRes eBR)
    {
        if (m_pBattleFieldState.StateQuitLevel())
        {
            NGlobal.BFTurnState.SetState(EBFTState.EBFTS_QuitLevel, eBR);
        }
    }

    /// <summary>
    /// Ends the level now, the side with more health winning.
    /// </summary>
    public void EndLevelNow()
    {
        NGlobal.BFTurnState.SetState(EBFTState.EBFTS_EndLevelNow);
    }

    public void QuitLevelNow(EBattleRes eBR)
    {
        NGlobal.BFTurnState.SetState(EBFTState.EBFTS_QuitLevelNow, eBR);
    }

    /// <summary>
    /// Ends the level in the middle of a turn (time up), the side with more health winning.
    /// </summary>
    public void EndLevelMidWay()
    {
        NGlobal.BFTurnState.SetState(EBFTState.EBFTS_EndLevelMidWay);
    }

    /// <summary>
    /// Frees the level's models, effects and sounds and stops the clock; no input is taken after it.
    /// </summary>
    public void UnloadLevel()
    {
        m_eControlState |= EControlState.ECS_EndLevel;
        if (m_pBattleFieldState != null)
        {
            m_pBattleFieldState.EndCheckTimer();
        }
        NGlobal.BFBake.Unload();
    }

    private IEnumerator BeginLevelNow()
    {
        while (!NGlobal.BFBake.FinishBake || !m_pBattleFieldState.PrepareAll)
        {
            yield return null;
        }
        NContainerGame.Instance.OpenGameUI();
        yield return StartCoroutine(m_pBattleFieldState.BeginLevelAnim());
        NGlobal.BFTurnState.SetState(EBFTState.EBFTS_BeginLevel);
    }

    /// <summary>
    /// The game mode of each game type; the other types play as plain PVE or PVP.
    /// </summary>
    private static Type StateType(EGameType eGameType)
    {
        switch (eGameType)
        {
            case EGameType.EGT_MPVE:
                return typeof(NMPVEState);
            case EGameType.EGT_BeCome:
                return typeof(NBeComeState);
            case EGameType.EGT_Practice:
            case EGameType.EGT_PracticeTest:
                return typeof(NPracticeState);
            case EGameType.EGT_Guide:
                return typeof(NGuideState);
            case EGameType.EGT_DemonTower:
                return typeof(NDemonTowerState);
            case EGameType.EGT_MakeDream:
                return typeof(NMakeDreamState);
            case EGameType.EGT_GodRoad:
                return typeof(NGodRoadState);
            case EGameType.EGT_Cloister:
                return typeof(NCloisterState);
            case EGameType.EGT_MPVP:
                return typeof(NMPVPState);
        }
        return (eGameType & EGameType.EGT_PVP) > 0 ? typeof(NPVPState) : typeof(NPVEState);
    }

    void Awake()
    {
        NGlobal.MBattleField = this;
        if (m_pSMRT == null)
        {
            GameObject pScene = new GameObject("Scene");
            pScene.transform.parent = transform;
            m_pSMRT = pScene.AddComponent<NSceneManagerRealTime>();
        }
    }

    void OnDestroy()
    {
        if (NGlobal.MBattleField == this)
        {
            NGlobal.MBattleField = null;
        }
    }
}
