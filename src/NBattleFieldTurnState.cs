/*
 * Runs the battle's turn sequence as a state machine on a Unity component that registers itself
 * globally in Awake. SetState records the new state and dispatches to a handler; several handlers
 * are coroutines that wait on timers, UI callbacks or other coroutines before calling SetState
 * again. An actor that finishes acting enters through CalculateTurn, which syncs data, ends the
 * turn and runs Adjudgment, then an optional defence turn, ring responses, buff ticking and
 * Continue. Continue either clears beaten defenders and ends the phase, or advances the attack
 * index into the next attack turn. Shared flags let these asynchronous paths defer a quit or end
 * to the next point where all actors are idle, and end the level only once.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 战场回合动画状态机
/// </summary>
public sealed class NBattleFieldTurnState : MonoBehaviour
{
    /// <summary>
    /// Starts at 0 so the first attack turn uses the first attacker. AddActiveIndex wraps it modulo
    /// the attack count. StateBeginPhase sets it to -1 when the defence side opens, so the later
    /// increment in StateContinue lands on 0.
    /// </summary>
    int m_iActiveAttackIndex = 0;       //攻方活动角色下标
    /// <summary>
    /// Starts at -1 so the first AddActiveIndex(EAS_Defence) call increments it to 0, the first
    /// defender.
    /// </summary>
    int m_iActiveDefenceIndex = -1;     //守方活动角色下标
    EBFTState m_eCurState;              //当前战场状态机状态
    /// <summary>
    /// Filled by DeadActor with the models of removed actors; ClearDefence waits until none of them
    /// is Active before ending the phase, then empties the list.
    /// </summary>
    List<NModel> m_pUsedModelList = new List<NModel>();     //即将移除的敌人
	/// <summary>
	/// Set through SetSideFirst and read only in StateBeginPhase to choose which side talks first.
	/// </summary>
	bool m_bAttackSideFirst = true;		//是否攻击方开场
    /// <summary>
    /// Keeps ClearDefence from being started twice in one phase; set in StateContinue and reset in
    /// StateEndPhase.
    /// </summary>
    bool m_bClearDefence = false;       //是否已经处理守方死亡
    /// <summary>
    /// Set by StateEndLevelMidWay when the active actor was not idle; the next CalculateTurn that
    /// passes its guards ends the level instead of starting a turn.
    /// </summary>
    bool m_bEndLevelLater = false;      //等待当前角色死亡，结束关卡
    /// <summary>
    /// Set by StateQuitLevel; CalculateTurn, StateAttack, StateBeginLevel and StateBeginPhase each
    /// check it and quit with m_eQuitLevelLaterER.
    /// </summary>
    bool m_bQuitLevelLater = false;     //等待当前角色死亡 退出关卡
    EBattleRes m_eQuitLevelLaterER;     //退出关卡结果
    /// <summary>
    /// True from the moment CalculateTurn starts SyncDataNow until the next Attack or Defence UI
    /// callback clears it, so actors finishing in the same window do not start a second
    /// calculation.
    /// </summary>
    bool m_bCalculateTurnNow = false;   //轮完毕计算
    /// <summary>
    /// Makes EndLevel act only on its first call, even if several paths reach it.
    /// </summary>
    bool m_bAlreadyEnd = false;         //是否已经是关卡结束了  

    /// <summary>
    /// BFTS_Continue判定回调函数
    /// </summary>
    private delegate void DGAfterAdjudgment();

    #region New Member
    /// <summary>
    /// 战场状态机状态
    /// </summary>
    public EBFTState BFTState
    {
        get { return m_eCurState; }
    }

    /// <summary>
    /// 攻方角色相对屏幕左上下标
    /// </summary>
    public int ActiveAttackIndex
    {
        get { return m_iActiveAttackIndex; }
        set { m_iActiveAttackIndex = value; }
    }

    /// <summary>
    /// 守方角色相对屏幕右上下标
    /// </summary>
    public int ActiveDefenceIndex
    {
        get { return m_iActiveDefenceIndex; }
        set { m_iActiveDefenceIndex = value; }
    }
    #endregion

    #region New Function
    /// <summary>
    /// 计算回合
    /// </summary>
    /// <param name="pActor">结束行动的角色</param>
    public void CalculateTurn(NActor pActor)
    {
        // Each guard returns silently, so a rejected call is dropped, not queued; a later actor
        // finishing must call again. This first guard blocks re-entry while SyncDataNow is still
        // running.
        if (m_bCalculateTurnNow)
            return;

        // No calculation while the Continue coroutine is already moving toward the next turn.
        if (m_eCurState == EBFTState.EBFTS_Continue)
            return;

        // Proceeds only when every living actor is asleep; IsSleepAll skips dead actors.
        if (!IsSleepAll())
            return;

        // Waits while the active actor is still in a hero skill.
        if (IsUsingASkill())
            return;

        // A deferred quit is checked before a deferred end, so if both flags are set the level is
        // quit, not ended.
        if (m_bQuitLevelLater)
        {
            NGlobal.MBattleField.QuitLevelNow(m_eQuitLevelLaterER);
            return;
        }

        if (m_bEndLevelLater)
        {
            NGlobal.MBattleField.EndLevelNow();
            return;
        }

        // Set before the coroutine starts so any further call returns at the first guard; the UI
        // callbacks in StateAttack and StateDefence clear it.
        m_bCalculateTurnNow = true;
        StartCoroutine(SyncDataNow(pActor));
    }

    /// <summary>
    /// 是否攻配开场
    /// </summary>
    /// <param name="eActorSide"></param>
    public void SetSideFirst(EActorSide eActorSide)
    {
        // Any side value other than Attack or Defence leaves the flag unchanged.
        if (eActorSide == EActorSide.EAS_Attack)
        {
            m_bAttackSideFirst = true;
        }
        else if (eActorSide == EActorSide.EAS_Defence)
        {
            m_bAttackSideFirst = false;
        }
    }

    /// <summary>
    /// 进入新状态
    /// </summary>
    /// <param name="eBFTState">新状态</param>
    /// <param name="pParams">参数</param>
    public void SetState(EBFTState eBFTState, params object[] pParams)
    {
        // Stored before dispatch, so a handler that itself calls SetState (StateRing through
        // AfterTurnRing into Continue, for example) leaves the later state in m_eCurState.
        m_eCurState = eBFTState;
        // Coroutine states return here at their first yield and finish later; the others run to
        // completion now. Neutral and Pause only record the state, and any unlisted value does the
        // same.
        switch (eBFTState)
        {
            case EBFTState.EBFTS_AttackTalk:
                StartCoroutine(StateAttackTalk(pParams));
                break;

            case EBFTState.EBFTS_DefenceTalk:
                StartCoroutine(StateDefenceTalk(pParams));
                break;

            case EBFTState.EBFTS_BeginLevel:
                StateBeginLevel(pParams);
                break;

            case EBFTState.EBFTS_EndLevel:
                StateEndLevel(pParams);
                break;

            case EBFTState.EBFTS_QuitLevel:
                StateQuitLevel(pParams);
                break;

            case EBFTState.EBFTS_EndLevelNow:
                StateEndLevelNow(pParams);
                break;

            case EBFTState.EBFTS_QuitLevelNow:
                StateQuitLevelNow(pParams);
                break;

            case EBFTState.EBFTS_EndLevelMidWay:
                StateEndLevelMidWay(pParams);
                break;

            case EBFTState.EBFTS_BeginPhase:
                StartCoroutine(StateBeginPhase(pParams));
                break;

            case EBFTState.EBFTS_EndPhase:
                StateEndPhase(pParams);
                break;

            case EBFTState.EBFTS_EndVideo:
                StateEndVideo(pParams);
                break;

            case EBFTState.EBFTS_Attack:
                StateAttack(pParams);
                break;

            case EBFTState.EBFTS_Defence:
                StateDefence(pParams);
                break;

            case EBFTState.EBFTS_Ring:
                StateRing(pParams);
                break;

            case EBFTState.EBFTS_Neutral:
                StateNeutral(pParams);
                break;

            case EBFTState.EBFTS_Pause:
                StatePause(pParams);
                break;
                
            case EBFTState.EBFTS_Continue:
                StartCoroutine(StateContinue(pParams));
                break;
        }
    }
    #endregion

    /// <summary>
    /// 攻方回合
    /// </summary>
    /// <param name="pParams">参数</param>
    private void StateAttack(params object[] pParams)
    {
        // A quit deferred by StateQuitLevel takes effect here instead of starting the attacker's
        // turn.
        if (m_bQuitLevelLater)
        {
            NGlobal.MBattleField.QuitLevelNow(m_eQuitLevelLaterER);
            return;
        }

		// Offline play always counts as the local player's turn; online play asks the local
		// player's NMultiPlayer whether the active attack index belongs to it, and only then may
		// input be opened.
		bool bSelf = false;
		if (NGlobal.MGame.IsOnline == true)
		{
			NMultiPlayerState pMultiPlayerState = NGlobal.MBattleField.BattleFieldState as NMultiPlayerState;
			NMultiPlayer pMultiPlayer = pMultiPlayerState.MultiPlayerDict[pMultiPlayerState.PlayerID];
			bSelf = pMultiPlayer.CurrentTurnIndex(m_iActiveAttackIndex);
		}
		else
		{
			bSelf = true;
		}
		//不是PVP回合可打开输入
		if (NGlobal.MBattleField.BattleFieldState.GameType != EGameType.EGT_PVP
			&& NGlobal.MBattleField.BattleFieldState.GameType != EGameType.EGT_PVPVideo
            && NGlobal.MBattleField.BattleFieldState.GameType != EGameType.EGT_Guide
			&& bSelf == true)
			NContainerGame.Instance.inputControl.StateControlNoPos();

        // The turn itself starts only after the turn UI finishes. Clearing m_bCalculateTurnNow
        // here reopens CalculateTurn; the play prompt is shown only if StartTurn left the attacker
        // awake.
        NContainerGame.Instance.UIGuideTurnMe(() =>
        {
            m_bCalculateTurnNow = false;
            NActor pActor = NGlobal.MPhase.ActorGroup.AttackList[m_iActiveAttackIndex];
            pActor.StartTurn();
            if (pActor.CurState != EActorState.EAS_Sleep)
                NContainerGame.Instance.UIGuildPlayMe(() =>
                    {
                    });
        });
    }

    /// <summary>
    /// 守方回合
    /// </summary>
    /// <param name="pParams">参数</param>
    private void StateDefence(params object[] pParams)
    {
        // Same pattern for the defence: Wave mode starts the one defender at
        // m_iActiveDefenceIndex, Single mode fires every actor in the list passed as pParams[0].
        NContainerGame.Instance.UIGuideTurnEnemy(() =>
        {
            m_bCalculateTurnNow = false;
            if ((NGlobal.MBattleField.BattleFieldState.GameType & EGameType.EGT_Wave) > 0)
            {
                // The index is checked against the current list because deaths remove defenders
                // and can leave it past the end; in that case no defender starts and only an error
                // is logged.
                if (m_iActiveDefenceIndex < NGlobal.MPhase.ActorGroup.DefenceList.Count
                    && NGlobal.MPhase.ActorGroup.DefenceList[m_iActiveDefenceIndex] != null)
                {
                    NGlobal.MPhase.ActorGroup.DefenceList[m_iActiveDefenceIndex].StartTurn();
                }
                else
                {
                    NDebug.LogError("m_iActiveDefenceIndex is out of range");
                }
            }
            else if ((NGlobal.MBattleField.BattleFieldState.GameType & EGameType.EGT_Single) > 0)
            {
                // Actors are staggered by DefenceFSkillIntervalTime: with an interval of 0.4 and
                // three actors the skills start after 0, 0.4 and 0.8 seconds, all scheduled at
                // once.
                List<NActor> pList = pParams[0] as List<NActor>;
                float fWaitTime = 0f;
                foreach (NActor pActor in pList)
                {
                    StartCoroutine(ActorFSkillOneByOne(
                        fWaitTime,
                        pActor));
                    fWaitTime += NGlobal.ParameterInfo.DefenceFSkillIntervalTime;
                }
            }
        });
    }

    /// <summary>
    /// 关卡开始
    /// </summary>
    /// <param name="pParams"></param>
    private void StateBeginLevel(params object[] pParams)
    {
        // After the start UI the phase is prepared, unless a quit was deferred meanwhile.
        NContainerGame.Instance.UIGuideGameStart(() =>
        {
            if (m_bQuitLevelLater)
            {
                NGlobal.MBattleField.QuitLevelNow(m_eQuitLevelLaterER);
                return;
            }
            NGlobal.MBattleField.PreparePhase();
        });
    }

    /// <summary>
    /// 结束一个关卡
    /// </summary>
    /// <param name="pParams">参数</param>
    private void StateEndLevel(params object[] pParams)
    {
        // pParams[0] must be a boxed EBattleRes; the unboxing cast throws for anything else.
        EBattleRes eBR = (EBattleRes)pParams[0];

        NContainerGame.Instance.inputControl.StopControl();
        // GameResult is true only for a win; every other result stores false.
        NContainerGame.Instance.GameResult = (eBR == EBattleRes.EBR_Win) ? true : false;
        NContainerGame.Instance.UIGuideGameEnd(() =>
        {
            EndLevel(eBR, true);
        });
    }

    /// <summary>
    /// 退出一个关卡(等待当前角色死亡)
    /// </summary>
    /// <param name="pParams">参数</param>
    private void StateQuitLevel(params object[] pParams)
    {
        // Quits at once when the active actor is idle, otherwise defers through m_bQuitLevelLater
        // until a checkpoint sees it.
        EBattleRes eBR = (EBattleRes)pParams[0];

        NContainerGame.Instance.inputControl.StopControl();
        NContainerGame.Instance.GameResult = false;

        //玩家角色空闲,可以立刻退出
        if (NGlobal.MPhase.ActiveActor != null && NGlobal.MPhase.ActiveActor.CurState == EActorState.EAS_Idle)
            EndLevel(eBR, false);
        else
        {
            // Both values are consumed by the next CalculateTurn, StateAttack, StateBeginLevel or
            // StateBeginPhase to run.
            m_bQuitLevelLater = true;
            m_eQuitLevelLaterER = eBR;
        }
    }

    /// <summary>
    /// 退出一个关卡(立即退出当前角色)
    /// </summary>
    /// <param name="pParams">参数</param>
    private void StateQuitLevelNow(params object[] pParams)
    {
        // Unlike StateQuitLevel there is no idle check; EndLevel runs immediately with bEndLevel
        // false.
        EBattleRes eBR = (EBattleRes)pParams[0];
        EndLevel(eBR, false);
    }

    /// <summary>
    /// 立即结束当前角色
    /// </summary>
    /// <param name="pParams">参数</param>
    private void StateEndLevelNow(params object[] pParams)
    {
        // Ties lose: with attack HP 100 and defence HP 100 the comparison is false and the result
        // is EBR_Lose.
        EBattleRes eBR = NGlobal.MPhase.CurAttackHP > NGlobal.MPhase.CurDefenceHP ?
                            EBattleRes.EBR_Win : EBattleRes.EBR_Lose;

        EndLevel(eBR, true);
    }

    /// <summary>
    /// 玩家任意回合结束当前角色
    /// </summary>
    /// <param name="pParams">参数</param>
    private void StateEndLevelMidWay(params object[] pParams)
    {
        // Input is stopped before deciding whether the end can happen now or must wait for
        // m_bEndLevelLater.
        NContainerGame.Instance.inputControl.StopControl();
        NContainerGame.Instance.GameResult = false;

        //玩家角色空闲,可以立刻退出
        if (NGlobal.MPhase.ActiveActor != null && NGlobal.MPhase.ActiveActor.CurState == EActorState.EAS_Idle)
        {
            // Same HP rule as StateEndLevelNow: strictly higher attack HP wins, equal or lower
            // loses.
            EBattleRes eBR = NGlobal.MPhase.CurAttackHP > NGlobal.MPhase.CurDefenceHP ?
                EBattleRes.EBR_Win : EBattleRes.EBR_Lose;

            EndLevel(eBR, true);
        }
        else
            m_bEndLevelLater = true;
    }

    /// <summary>
    /// 结束视频
    /// </summary>
    /// <param name="pParams">参数</param>
    private void StateEndVideo(params object[] pParams)
    {
        // pParams[0] must be a boxed bool; true ends the level as a win, false quits it as a loss.
        bool bWin = (bool)pParams[0];
        if (bWin)
            NGlobal.MBattleField.BattleFieldState.EndLevel(EBattleRes.EBR_Win);
        else
            NGlobal.MBattleField.BattleFieldState.QuitLevel(EBattleRes.EBR_Lose);

        //马上卸载
        NGlobal.MBattleField.UnloadLevel();
        // Unloading happens right away here, unlike EndLevel, which delays it through
        // UnloadAllLate.
        NGlobal.MPhase.EndFinalPhase();
    }

    /// <summary>
    /// 一个阶段开始
    /// </summary>
    /// <param name="pParams">参数</param>
    /// <returns></returns>
    private IEnumerator StateBeginPhase(params object[] pParams)
    {
        // The attack-side Discrete calculation must finish before the phase-start UI is shown.
        yield return StartCoroutine(NGlobal.Discrete.Calculate(EActorSide.EAS_Attack));

        if (m_bQuitLevelLater)
        {
            NGlobal.MBattleField.QuitLevelNow(m_eQuitLevelLaterER);
            yield break;
        }
            
        NContainerGame.Instance.UIPhaseStart(() =>
        {
            // Attack first goes straight to AttackTalk. Otherwise the attack index is set to -1 so
            // that StateContinue's AddActiveIndex after the defence turn moves it to 0.
            if (m_bAttackSideFirst)
            {
                NContainerGame.Instance.ChangeStageState(EStageState.ESS_StageStart);
                SetState(EBFTState.EBFTS_AttackTalk, pParams);
            }
            else
            {
                if ((NGlobal.MBattleField.BattleFieldState.GameType & EGameType.EGT_Wave) > 0)
                {
                    m_iActiveAttackIndex = -1;
                    SetState(EBFTState.EBFTS_DefenceTalk, pParams);
                }
                else if ((NGlobal.MBattleField.BattleFieldState.GameType & EGameType.EGT_Single) > 0)
                {
                    // In Single mode the defence opens only if at least one living defender can
                    // use a skill; with none, the attack side opens as if it had gone first.
                    List<NActor> activeSkillActors = SkillActorList(NGlobal.MPhase.ActorGroup.DefenceList);
                    if (activeSkillActors.Count != 0)
                    {
                        m_iActiveAttackIndex = -1;
                        SetState(EBFTState.EBFTS_DefenceTalk, activeSkillActors);
                    }
                    else
                    {
                        NContainerGame.Instance.ChangeStageState(EStageState.ESS_StageStart);
                        SetState(EBFTState.EBFTS_AttackTalk, pParams);
                    }
                }
            }
        });
    }

	/// <summary>
	/// 一个阶段结束
	/// </summary>
	/// <param name="pParams">参数</param>
	private void StateEndPhase(params object[] pParams)
	{
		// After the phase-end UI the next phase coroutine is started without waiting, then attack
		// summons are killed and removed, iterating backward so each removal does not shift
		// entries not yet visited.
		NContainerGame.Instance.UIPhaseEnd(() =>
		{
			StartCoroutine(NGlobal.MBattleField.NextPhase());

            List<NActor> pList = NGlobal.MPhase.ActorGroup.AttackSummonList;
            for (int i = pList.Count - 1; i >= 0; i--)
            {
                pList[i].Dead();
                NGlobal.MPhase.ActorGroup.Remove(pList[i]);
            }
		});

        // Runs immediately, before the UI callback, so the next phase can start ClearDefence
        // again.
        m_bClearDefence = false;
	}

    /// <summary>
    /// 攻方回合
    /// </summary>
    /// <param name="pParams">参数</param>
    /// <returns></returns>
    private IEnumerator StateAttackTalk(params object[] pParams)
    {
        // Both sides' Discrete calculations complete, attack first, before the turn counter moves.
        yield return StartCoroutine(NGlobal.Discrete.Calculate(EActorSide.EAS_Attack));
		yield return StartCoroutine(NGlobal.Discrete.Calculate(EActorSide.EAS_Defence));
        NGlobal.MPhase.TurnCount++;
        NGlobal.MBattleField.BattleFieldState.UpdateTurnCount(NGlobal.MBattleField.BossTurnCount);
        NContainerGame.Instance.UpdateTurn(NGlobal.MBattleField.BossTurnCount);
        // The boss turn count is shown before it is incremented, so the first boss turn displays 0
        // and then becomes 1; the count does not move outside the two boss phases.
        if (NGlobal.MPhase.CurPhaseType == EPhaseType.EPT_BossWarmUp ||
            NGlobal.MPhase.CurPhaseType == EPhaseType.EPT_BossFinal)
        {
            NGlobal.MBattleField.BossTurnCount++;
        }
        // After the TurnAttackTime pause the turn UI shows, props appear, and the Attack state
        // starts with no parameters.
        yield return new WaitForSeconds(NGlobal.ParameterInfo.TurnAttackTime);

        UIBeginTurn(m_iActiveAttackIndex, true);

        NGlobal.MPhase.AppearProp();
        SetState(EBFTState.EBFTS_Attack);
    }

    /// <summary>
    /// 守方回合
    /// </summary>
    /// <param name="pParams">参数</param>
    /// <returns></returns>
    private IEnumerator StateDefenceTalk(params object[] pParams)
    {
        // Only the attack-side Discrete calculation runs before the defence turn banner and its
        // timed pause.
        yield return StartCoroutine(NGlobal.Discrete.Calculate(EActorSide.EAS_Attack));
        yield return new WaitForSeconds(NGlobal.ParameterInfo.TurnWait);

        NContainerGame.Instance.ChangeStageState(EStageState.ESS_TurnDefence);
        yield return new WaitForSeconds(NGlobal.ParameterInfo.TurnDefenceTime);

        if ((NGlobal.MBattleField.BattleFieldState.GameType & EGameType.EGT_Wave) > 0)
        {
            // In Wave mode defender summons fire first, then Adjudgment may end the level before
            // the defence index moves; from -1 the first move gives 0.
            yield return StartCoroutine(TurnSummon(EActorSide.EAS_Defence));

            Adjudgment(() =>
            {
                AddActiveIndex(EActorSide.EAS_Defence);
                UIBeginTurn(m_iActiveDefenceIndex, false);
                SetState(EBFTState.EBFTS_Defence);
            });
        }
        else if ((NGlobal.MBattleField.BattleFieldState.GameType & EGameType.EGT_Single) > 0)
        {
            // Single mode forwards the skill actor list received in pParams unchanged to
            // StateDefence.
            SetState(EBFTState.EBFTS_Defence, pParams);
        }
        else
        {
            NDebug.LogError("NGlobal.MBattleField.BattleFieldState.GameType is wrong!");
        }
    }

    /// <summary>
    /// 光环响应
    /// </summary>
    /// <param name="pParams">参数</param>
    private void StateRing(params object[] pParams)
    {
        // pParams[0] is the ring list and pParams[1] the actor passed on to AfterTurnRing. A ring
        // with CurTurnCount below 0 is set dead and adds NewFSkillDuration; others fire and add
        // FSkillDuration. Two rings of 1.2 and 0.8 seconds give a 2.0 second wait, although all
        // are set in the same frame.
        List<NActor> pList = pParams[0] as List<NActor>;
        float fWaitTime = 0f;
        foreach (NActor pActor in pList)
        {
            NActorRing pActorRing = pActor as NActorRing;
            if (pActorRing.CurTurnCount < 0)
            {
                pActorRing.SetState(EActorState.EAS_Dead, true);
                fWaitTime += pActorRing.NewFSkillDuration;
            }
            else
            {
                pActorRing.SetState(EActorState.EAS_FSkill);
                fWaitTime += pActorRing.FSkillDuration;
            }
        }

        NActor pPerpActor = pParams[1] as NActor;
        // A total at or below NConstValue.MaxE continues in this frame without starting a
        // coroutine.
        if (fWaitTime > NConstValue.MaxE)
        {
            StartCoroutine(WaitTurnRing(fWaitTime, pPerpActor));
        }
        else
        {
            AfterTurnRing(pPerpActor);
        }
    }

    /// <summary>
    /// 中立状态
    /// </summary>
    /// <param name="pParams">参数</param>
    private void StateNeutral(params object[] pParams)
    {
    }

    /// <summary>
    /// 暂停状态
    /// </summary>
    /// <param name="pParams">参数</param>
    private void StatePause(params object[] pParams)
    {
    }

    /// <summary>
    /// 继续战斗->下一轮
    /// </summary>
    /// <param name="pParams">参数</param>
    private IEnumerator StateContinue(params object[] pParams)
    {
        // The final boss phase adds WaitBossDeadTime before checking whether the defence is gone.
        if (NGlobal.MBattleField.SysPhaseInfo.PhaseType == EPhaseType.EPT_BossFinal)
        {
            yield return new WaitForSeconds(NGlobal.ParameterInfo.WaitBossDeadTime);
        }

        //判断防方是否已死
        if (DefenceDeadAll() && m_bClearDefence == false)
        {
            // With all defenders dead the phase is cleared instead of starting another attack
            // turn; the flag stops a second ClearDefence in this phase.
            m_bClearDefence = true;
            StartCoroutine(ClearDefence());
        }
        else
        {
            // Attack summons fire before Adjudgment, so their skills can end the level or kill the
            // last defender first.
            yield return new WaitForSeconds(NGlobal.ParameterInfo.TurnWait);
            NContainerGame.Instance.ChangeStageState(EStageState.ESS_TurnAttack);

            yield return StartCoroutine(TurnSummon(EActorSide.EAS_Attack));
            Adjudgment(() =>
            {
                // Checked again because the summon skills may have killed the remaining defenders.
                if (DefenceDeadAll() && m_bClearDefence == false)
                {
                    m_bClearDefence = true;
                    StartCoroutine(ClearDefence());
                }
                else
                {
                    // The attack index moves to the next attacker before AttackTalk, which starts
                    // that attacker's turn.
                    AddActiveIndex(EActorSide.EAS_Attack);
                    SetState(EBFTState.EBFTS_AttackTalk);
                }
            });
        }
    }

    /// <summary>
    /// 一轮结束
    /// </summary>
    /// <returns></returns>
    private bool EndTurn()
    {
        // Combo and turn UI reset first; SyncDataNow treats a true result from
        // BattleFieldState.EndTurn as the level having ended.
        NContainerGame.Instance.HideCombo();
        NContainerGame.Instance.ResetTurn();
        return NGlobal.MBattleField.BattleFieldState.EndTurn();    //设置轮子
    }

    /// <summary>
    /// 立即将本轮的臭名记录数据保存
    /// </summary>
    private IEnumerator SyncDataNow(NActor pActor)
    {
        // Polls once per frame until BattleFieldState reports every sync done; there is no
        // timeout.
        NGlobal.MBattleField.BattleFieldState.SyncDataNow();
        while (!NGlobal.MBattleField.BattleFieldState.SyncDataAll)
            yield return null;

        // A true result stops the cycle here, and m_bCalculateTurnNow stays set.
        bool bEndLevel = EndTurn();
        if (bEndLevel)
            yield break;

        NGlobal.MData.StatisticData();

        // ChangeState returns true only after an attacker (or an attacker's ring) acted. Then Wave
        // mode gives the defence a turn if any defender lives, and Single mode if any defender can
        // skill; otherwise the cycle falls through to ring handling.
        Adjudgment(() =>
        {
            if (ChangeState(pActor))
            {
                if ((NGlobal.MBattleField.BattleFieldState.GameType & EGameType.EGT_Wave) > 0)
                {
                    if (NGlobal.MPhase.DefenceLive)
                    {
                        SetState(EBFTState.EBFTS_DefenceTalk);
                        return;
                    }
                }
                else if ((NGlobal.MBattleField.BattleFieldState.GameType & EGameType.EGT_Single) > 0)
                {
                    List<NActor> activeSkillActors = SkillActorList(NGlobal.MPhase.ActorGroup.DefenceList);
                    if (activeSkillActors.Count != 0)
                    {
                        SetState(EBFTState.EBFTS_DefenceTalk, activeSkillActors);
                        return;
                    }
                }
                else
                {
                    NDebug.LogError("NGlobal.MBattleField.BattleFieldState.GameType is wrong!");
                    return;
                }
            }
            // Ring and buff counters drop once per cycle before the rings that can respond are
            // chosen.
            RingSubTurnCount();
            BuffSubTurnCount();
            // Rings that can skill respond in StateRing; with none, AfterTurnRing runs at once
            // with the same actor.
            List<NActor> pList = SkillActorList(NGlobal.MPhase.ActorGroup.RingList);
            if (pList.Count != 0)
            {
                SetState(EBFTState.EBFTS_Ring, pList, pActor);
            }
            else
            {
                AfterTurnRing(pActor);
            }
        });
    }

    /// <summary>
    /// 判断战局是否已经决定
    /// </summary>
    /// <param name="eBR"></param>
    private void EndLevel(EBattleRes eBR, bool bEndLevel)
    {
        // Later calls return here, so the first result to reach EndLevel is the one that counts.
        if (m_bAlreadyEnd == true)
            return;

        m_bAlreadyEnd = true;
        NGlobal.MBattleField.ControlState |= EControlState.ECS_EndLevel;
        bool flag = false;
        // Win shows the win UI. Loss kills every attacker, then shows the lose UI when ending or
        // the quit UI when quitting. Any other result shows no UI.
        switch (eBR)
        {
            case EBattleRes.EBR_Win:
                {
                    NGlobal.MBattleField.BattleFieldState.WinUI(eBR);
                }
                break;

            case EBattleRes.EBR_Lose:
                {
                    foreach (NActor pActor in NGlobal.MPhase.ActorGroup.AttackList)
                    {
                        pActor.Dead();
                    }

                    if (bEndLevel)
                        flag = NGlobal.MBattleField.BattleFieldState.LoseUI(eBR);
                    else
                        NGlobal.MBattleField.BattleFieldState.QuitUI(eBR);
                }
                break;
        }
        // flag can only be true from LoseUI; then a menu opens and neither unloading nor EndLevel
        // or QuitLevel happens here.
        if (flag)
        {
            NIntent pIntent = new NIntent();
            pIntent.Push("Menu", false);
            NContainerGame.Instance.OpenMenu(pIntent);
        }

        else
        {
            // Statistics are recorded before the delayed unload starts and before the battle field
            // state ends or quits the level.
            NGlobal.MData.StatisticData();
            StartCoroutine(UnloadAllLate());

            if (bEndLevel)
                NGlobal.MBattleField.BattleFieldState.EndLevel(eBR);
            else
                NGlobal.MBattleField.BattleFieldState.QuitLevel(eBR);
        }
    }

    /// <summary>
    /// [状态判定] 防方是否已经全部死亡
    /// </summary>
    /// <returns></returns>
    private bool DefenceDeadAll()
    {
        // Defence counts as all dead when the defence list size equals ActorBarrierCount.
        return NGlobal.MPhase.ActorGroup.DefenceList.Count == NGlobal.MPhase.ActorGroup.ActorBarrierCount;
    }

    /// <summary>
    /// 光环响应
    /// </summary>
    /// <param name="fWaitTime">等待时间</param>
    /// <returns></returns>
    private IEnumerator WaitTurnRing(float fWaitTime, NActor pActor)
    {
        // Waits the summed ring skill time from StateRing before continuing the cycle.
        yield return new WaitForSeconds(fWaitTime);
        AfterTurnRing(pActor);
    }

    /// <summary>
    /// 光环响应结束
    /// </summary>
    /// <param name="pActor">发起光环响应的角色</param>
    private void AfterTurnRing(NActor pActor)
    {
        // Buffs resolve and actors reset before Adjudgment, so any death caused by buffs is
        // removed and judged before Continue.
        TurnBuff();
        ResetActor();

        Adjudgment(() =>
        {
            SetState(EBFTState.EBFTS_Continue);
        });
    }

    /// <summary>
    /// 状态机状态切换
    /// <para>返回值:false->继续正常流转;true->已经做出跳转动作,该次状态判定结束</para>
    /// </summary>
    /// 状态切换
    /// ***状态一:
    /// 状态判断->攻方行动状态->守方行动状态(关卡卸载)
    /// 状态判断->光环响应->防方行动状态
    /// 状态判断->光环响应->轮结束->防方行动状态
    /// 状态判断->光环响应->轮结束->下次攻方行动状态
    /// ***状态二:
    /// 状态判断->守方行动状态->光环响应->下次攻方行动状态
    /// 状态判断->光环响应->下次攻方行动状态
    private bool ChangeState(NActor pActor)
    {
        // A finished attacker while the attack side still lives returns true, letting SyncDataNow
        // consider a defence turn.
        if (pActor.ActorSide == EActorSide.EAS_Attack && NGlobal.MPhase.AttackLive)
        {
            return true;
        }

        // A ring counts for its owning side: a ring from an attacker also returns true.
        if (pActor.m_eType == EActorType.EAT_Ring)
        {
            NActorRing pActorRing = pActor as NActorRing;
            if (pActorRing.From.ActorSide == EActorSide.EAS_Attack)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// 状态判定
    /// </summary>
    /// <param name="pFinish">回调函数</param>
    private void Adjudgment(DGAfterAdjudgment pFinish)
    {
        // Dead actors are removed first, so the live checks below see this turn's deaths.
        DeadActor();

        // In Wave mode the defence is checked first, so if both sides die in the same turn the
        // result is a win.
        if ((NGlobal.MBattleField.BattleFieldState.GameType & EGameType.EGT_Wave) > 0)
        {
            if (NGlobal.MPhase.DefenceLive == false)
            {
                NGlobal.MBattleField.EndLevel(EBattleRes.EBR_Win);
                //胜利

            }
            else if (NGlobal.MPhase.AttackLive == false)
            {
                NGlobal.MBattleField.EndLevel(EBattleRes.EBR_Lose);
                //失败
            }
            else
            {
                pFinish();
            }
        }
        else
        {
            // Outside Wave mode a dead final boss ends the level as a win.
            if (NGlobal.MPhase.CurPhaseType == EPhaseType.EPT_BossFinal &&
                NGlobal.MPhase.ActiveBoss != null &&
                NGlobal.MPhase.ActiveBoss.CurState == EActorState.EAS_Dead)
            {
                NGlobal.MBattleField.EndLevel(EBattleRes.EBR_Win);
            }
            if (NGlobal.MPhase.AttackLive == false)
            {
                // With all attackers dead, the loss is skipped when the final boss is already
                // dead.
                if (NGlobal.MPhase.CurPhaseType == EPhaseType.EPT_BossFinal &&
                    NGlobal.MPhase.ActiveBoss != null &&
                    NGlobal.MPhase.ActiveBoss.CurState == EActorState.EAS_Dead)
                { }
                else
                {
                    NGlobal.MBattleField.EndLevel(EBattleRes.EBR_Lose);
                }
                //失败
            }
            else
            {
                pFinish();
            }
        }
    }

    /// <summary>
    /// 清除防方存活角色
    /// </summary>
    /// <returns></returns>
    private IEnumerator ClearDefence()
    {
        //检查宝物
        NGlobal.MDrop.CollectTreasures();
        //清除防方存活角色
        foreach (NActor pActor in NGlobal.MPhase.ActorGroup.AttackSummonList)
            pActor.SetState(EActorState.EAS_Dead);
        // Attack summons and every defender are set dead, then DeadActor removes them and collects
        // their models for the wait below.
        foreach (NActor pActor in NGlobal.MPhase.ActorGroup.DefenceList)
            pActor.SetState(EActorState.EAS_Dead);

        DeadActor();

        // The boss warning audio, music and stage state play only when moving from a non-boss
        // phase into a boss phase.
        EPhaseType eNextPhaseType = NGlobal.MBattleField.NextPhaseMode();
        if (eNextPhaseType == EPhaseType.EPT_BossWarmUp ||
            eNextPhaseType == EPhaseType.EPT_BossFinal)
        {
            if (NGlobal.MBattleField.SysPhaseInfo.PhaseType != EPhaseType.EPT_BossWarmUp &&
                NGlobal.MBattleField.SysPhaseInfo.PhaseType != EPhaseType.EPT_BossFinal)
            {
                NGlobal.MAudio.PlayAudio(NGlobal.ParameterInfo.WarningAudio, EAudioType.EAT_AudioClip);
                NGlobal.MAudio.PlayBGM(EBGMType.EBGMT_Boss);
                NContainerGame.Instance.ChangeStageState(EStageState.ESS_BossWarning);
            }
        }

        // Outside the final boss phase this waits frame by frame until no collected model is
        // Active; with an empty list it still waits one frame.
        if (NGlobal.MPhase.CurPhaseType != EPhaseType.EPT_BossFinal)
        {
            bool bAllModelValid = false;
            while (!bAllModelValid)
            {
                bAllModelValid = true;
                foreach (NModel pModel in m_pUsedModelList)
                {
                    if (pModel.Active)
                    {
                        bAllModelValid = false;
                        break;
                    }
                }
                yield return null;
            }
        }
        // Cleared whether or not the wait ran, so models never carry over into the next phase.
        m_pUsedModelList.Clear();

        // Leaving the boss warm-up adds two waits of PhaseBossWarmUpUITime around the boss-leave
        // stage state.
        if (NGlobal.MBattleField.SysPhaseInfo.PhaseType == EPhaseType.EPT_BossWarmUp)
        {
            //渐变界面一拍子  
            yield return new WaitForSeconds(NGlobal.ParameterInfo.PhaseBossWarmUpUITime);
            //渐变界面一拍子
            NContainerGame.Instance.ChangeStageState(EStageState.ESS_BossLeave);
            yield return new WaitForSeconds(NGlobal.ParameterInfo.PhaseBossWarmUpUITime);
        }

        // The phase ends and the attack index advances before EndPhase starts the next phase.
        NGlobal.MPhase.EndCurrentPhase();
        AddActiveIndex(EActorSide.EAS_Attack);

        SetState(EBFTState.EBFTS_EndPhase);
    }

    /// <summary>
    /// 全部结算Buff
    /// </summary>
    private void TurnBuff()
    {
        // Every actor's buff queue resolves once per cycle, in list order.
        List<NActor> pList = NGlobal.MPhase.ActorGroup.ActorList;
        for (int i = 0; i < pList.Count; i++)
        {
            pList[i].BuffQueue.TurnBuff();
        }
    } 

    /// <summary>
    /// 角色死亡
    /// </summary>
    private void DeadActor()
    {
        // Iterates backward because removing an actor shifts later entries; models are collected
        // before Dead and Remove run.
        List<NActor> pList = NGlobal.MPhase.ActorGroup.ActorList;
        for (int i = pList.Count - 1; i >= 0; i--)
        {
            if (pList[i].CurState == EActorState.EAS_Dead)
            {
                if (pList[i].Model != null)
                {
                    m_pUsedModelList.Add(pList[i].Model);
                }

                pList[i].Dead();
                NGlobal.MPhase.ActorGroup.Remove(pList[i]);
            }
        }
    }

    /// <summary>
    /// 角色重置
    /// </summary>
    private void ResetActor()
    {
        // Every remaining actor resets its turn state once per cycle, after buffs resolve.
        foreach (NActor pActor in NGlobal.MPhase.ActorGroup.ActorList)
        {
            pActor.ResetTurn();
        }
    }

    /// <summary>
    /// 判断角色是否全部处于休眠中
    /// </summary>
    /// <returns></returns>
    private bool IsSleepAll()
    {
        // Dead actors are skipped; an empty actor list counts as all asleep.
        foreach (NActor pActor in NGlobal.MPhase.ActorGroup.ActorList)
        {
            if (pActor.CurState == EActorState.EAS_Dead)
                continue;

            if (pActor.CurState != EActorState.EAS_Sleep)
                return false;
        }

        return true;
    }

    /// <summary>
    /// 判断是否正处于释放绝技中
    /// </summary>
    /// <returns></returns>
    private bool IsUsingASkill()
    {
        NActorHero pActorHero = NGlobal.MPhase.ActiveActor as NActorHero;
        return pActorHero.UsingASkill;
    }

    /// <summary>
    /// 选出满足此回合可以发动绝技的角色
    /// </summary>
    /// <param name="pActorList"></param>
    /// <returns></returns>
    private List<NActor> SkillActorList(List<NActor> pActorList)
    {
        // Dead actors are skipped before CanSkill is asked; an empty input gives an empty list.
        List<NActor> pList = new List<NActor>();
        foreach (NActor pActor in pActorList)
        {
            if (pActor.CurState == EActorState.EAS_Dead)
                continue;

            if (pActor.CanSkill())
            {
                pList.Add(pActor);
            }
        }

        return pList;
    }

    /// <summary>
    /// 一个一个的发动绝技
    /// </summary>
    /// <param name="fWaitTime"></param>
    /// <param name="pActor"></param>
    /// <returns></returns>
    private IEnumerator ActorFSkillOneByOne(float fWaitTime, NActor pActor)
    {
        // Delay lets several actors be scheduled at once yet fire in sequence.
        yield return new WaitForSeconds(fWaitTime);
        pActor.SetState(EActorState.EAS_FSkill);
    }

    /// <summary>
    /// 改变光标位置
    /// </summary>
    /// <param name="eActorSide">哪方的光标</param>
    private void AddActiveIndex(EActorSide eActorSide)
    {
        // The active actor is put to sleep before the index moves. Attack wraps by the attack
        // count: with 4 attackers, index 3 becomes 4 and then 0. GodRoad, DemonTower and Cloister
        // use a fixed count of 4 instead of AttackIDs.Length.
        int iActiveIndex = 0;
        if ((NGlobal.MPhase != null) && (NGlobal.MPhase.ActiveActor != null))
        {
            NGlobal.MPhase.ActiveActor.SetState(EActorState.EAS_Sleep, true);

            if (eActorSide == EActorSide.EAS_Attack)
            {
                m_iActiveAttackIndex++;
                int iAttackCount = NGlobal.MBattleField.AttackIDs.Length;
                if (NGlobal.MBattleField.BattleFieldState.GameType == EGameType.EGT_GodRoad
                    || NGlobal.MBattleField.BattleFieldState.GameType == EGameType.EGT_DemonTower
                    || NGlobal.MBattleField.BattleFieldState.GameType == EGameType.EGT_Cloister)
                {
                    iAttackCount = 4;
                }
                m_iActiveAttackIndex %= iAttackCount;
                iActiveIndex = m_iActiveAttackIndex;
            }
            else if (eActorSide == EActorSide.EAS_Defence)
            {
                // The defence index wraps by DefenceIDs.Length; from the initial -1 the first call
                // gives 0.
                m_iActiveDefenceIndex++;
                m_iActiveDefenceIndex %= NGlobal.MBattleField.DefenceIDs.Length;
                iActiveIndex = m_iActiveDefenceIndex;
            }
            // The phase receives the new index and side; for a side other than Attack or Defence
            // it receives index 0.
            NGlobal.MPhase.SetActiveIndex(iActiveIndex, eActorSide);
        }
        else
        {
            // With no phase or no active actor neither index changes.
            NDebug.LogWarning("NGlobal.MPhase === null || NGlobal.MPhase.ActiveActor is null!");
        }
    }

    /// <summary>
    /// 一次发动所有存活的召唤物
    /// </summary>
    /// <param name="eActorSide">哪方的召唤物</param>
    /// <returns></returns>
    private IEnumerator TurnSummon(EActorSide eActorSide)
    {
        // Only living summons of the given side that can skill take part.
        List<NActor> pSummonSkillList = eActorSide == EActorSide.EAS_Attack ?
            SkillActorList(NGlobal.MPhase.ActorGroup.AttackSummonList) :
            SkillActorList(NGlobal.MPhase.ActorGroup.DefenceSummonList);

        float fSummonTurnTime = 0f;
        if (pSummonSkillList.Count != 0)
        {
            // The wait covers all skill times plus the stagger: two summons of 1.5 and 2.0 seconds
            // with a 0.5 interval give 3.5 plus 1.0, so 4.5 seconds.
            fSummonTurnTime = pSummonSkillList.Select(actor => (actor as NActorSummon).FSkillSumTime()).Sum();

            float fWaitTime = 0f;
            foreach (NActor pActor in pSummonSkillList)
            {
                StartCoroutine(
                    ActorFSkillOneByOne(
                        fWaitTime,
                        pActor));
                fWaitTime += NGlobal.ParameterInfo.DefenceFSkillIntervalTime;
            }
            fSummonTurnTime += fWaitTime;
            yield return new WaitForSeconds(fSummonTurnTime);
        }
        else
        {
            // With no summons to fire the caller still resumes after one frame.
            yield return null;
        }
    }

    /// <summary>
    /// 光环-1回合
    /// </summary>
    private void RingSubTurnCount()
    {
        // Counts may go below 0; StateRing treats a ring below 0 as expired and sets it dead.
        foreach (NActor pActor in NGlobal.MPhase.ActorGroup.RingList)
        {
            NActorRing pActorRing = pActor as NActorRing;
            pActorRing.CurTurnCount--;
        }
    }

    /// <summary>
    /// Buff-1回合
    /// </summary>
    private void BuffSubTurnCount()
    {
        // Every actor's buff counters drop once per cycle, before rings respond.
        List<NActor> pList = NGlobal.MPhase.ActorGroup.ActorList;
        for (int i = 0; i < pList.Count; i++)
        {
            pList[i].BuffQueue.SubTurnCount();
        }
    }

    /// <summary>
    /// 战局回合
    /// </summary>
    /// <param name="m_iActiveIndex">轮子下标</param>
    /// <param name="bAttackSide">是否攻方回合</param>
    private void UIBeginTurn(int m_iActiveIndex, bool bAttackSide)
    {
        // BeginTurn's second argument is true when the side taking the turn is the local side
        // ThisActorSide; the index comes from the matching field.
        EActorSide eActorSide = NGlobal.MBattleField.BattleFieldState.ThisActorSide;

        if (bAttackSide && eActorSide == EActorSide.EAS_Attack)
        {
            NContainerGame.Instance.BeginTurn(m_iActiveAttackIndex, true);
        }
        else if (bAttackSide && eActorSide == EActorSide.EAS_Defence)
        {
            NContainerGame.Instance.BeginTurn(m_iActiveAttackIndex, false);
        }
        else if (bAttackSide == false && eActorSide == EActorSide.EAS_Attack)
        {
            NContainerGame.Instance.BeginTurn(m_iActiveDefenceIndex, false);
        }
        else if (bAttackSide == false && eActorSide == EActorSide.EAS_Defence)
        {
            NContainerGame.Instance.BeginTurn(m_iActiveDefenceIndex, true);
        }
    }

    /// <summary>
    /// 设置英雄攻击
    /// <para>设置英雄是否在此回合攻击过</para> 
    /// </summary>
    private void UISetHeroAttack()
    {
    }

    /// <summary>
    /// 卸载所有资源
    /// </summary>
    /// <returns></returns>
    private IEnumerator UnloadAllLate()
    {
        // A one second delay separates the result handling from unloading the level and ending the
        // final phase.
        yield return new WaitForSeconds(1.0f);
        NGlobal.MBattleField.UnloadLevel();
        NGlobal.MPhase.EndFinalPhase();
    }

    void Awake()
    {
        // Other code reaches this state machine through NGlobal.BFTurnState, set as soon as the
        // component wakes.
        NGlobal.BFTurnState = this;
    }
}
