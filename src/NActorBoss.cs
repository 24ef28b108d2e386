/*
 * A boss monster that registers itself as the phase's active boss and feeds the boss panel with
 * its HP bars and skill cooldowns. It attaches a weak-point child scaled to its radius.
 * IsWillHitWeakCircle gathers the indices of weak circles predicted to be hit, WeakNow turns them
 * into points, and Damage plays effects at those points and scales damage when its weak flag is
 * set. Death depends on the phase: in warm-up the boss escapes and the guards die, while in the
 * final phase every other defender dies and all control is prohibited.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public sealed class NActorBoss : NActorMonster
{
    private NBossWeakPoint m_pBossWeakPoint;
    /// <summary>
    /// Number of HP bars, loaded from phase info in InitInfo; in practice games it is recomputed
    /// after each hit.
    /// </summary>
    private int m_iHPCount = 1;
    /// <summary>
    /// Indices of weak circles predicted to be hit, kept without duplicates until ResetWeakCircle
    /// clears them.
    /// </summary>
    private List<int> m_pWillHitWeakCircleIndexList = new List<int>();
    /// <summary>
    /// Points where the weak effect plays, set by either WeakNow overload; a weak Damage reads it,
    /// so WeakNow must have run first.
    /// </summary>
    private Vector2[] m_pWeakPoints;
    /// <summary>
    /// The weak-aim effect is kept here so later calls reuse it instead of spawning a new one.
    /// </summary>
    private NEffectAssemble m_pEAAimWeak;

    protected override string RadiusUIPrefabPath
    {
        get
        {
            return NConstValue.BossRadiusUIPrefabPath;
        }
    }

    public override void ResetTurn()
    {
        base.ResetTurn();
        m_pBossWeakPoint.TurnReset();
    }

    public override void EnhanceUI(bool bEnhance)
    {
        base.EnhanceUI(bEnhance);
        m_pBossWeakPoint.ShowWeak(bEnhance);
        // The radius ring is turned on whatever bEnhance is, and the floating blood bar is hidden
        // because the boss panel shows HP.
        m_pRadiusItem.SetActive(true);
        if (m_pBloodItem != null)
        {
            m_pBloodItem.gameObject.SetActive(false);
        }
    }


    public override void Dead()
    {
        m_bDeadNow = false;
        // In warm-up the boss skips base death: it clears buffs and effects, plays its escape, and
        // BossHide finishes the death later.
        if (NGlobal.MPhase.CurPhaseType == EPhaseType.EPT_BossWarmUp)
        {
            m_pBuffQueue.Clear();
            ClearEffect();

            m_pAnimController.SetState(EAnimState.EAS_Escape, false);
            PlayEffect(NConstValue.OnEscape, null);
            PlayAudio(NConstValue.OnEscape);

            StartCoroutine(BossHide());
        }
        else
        {
            base.Dead();
        }
        // Both branches restore the blood display and turn off the boss panel animation and the
        // radius ring.
        NContainerGame.Instance.BloodShow();
        NContainerGame.Instance.panelBoss.ShowBossAnimation(false);
        m_pRadiusItem.SetActive(false);  // 取消显示Boss范围
    }

    protected override void InitInfo()
    {
        base.InitInfo();
        NGlobal.MPhase.ActiveBoss = this;
        m_iHPCount = NGlobal.MPhase.PhaseInfo.BossHPCount;

    }

    protected override void InitMonsterInfo()
    {
        // The level comes from the map's bossRank and is assigned before base.InitMonsterInfo
        // runs.
        m_iLevel = m_pMapInfo.bossRank;
        base.InitMonsterInfo();
    }

    protected override void InitUI()
    {
        base.InitUI();

        NContainerGame.Instance.panelBoss.Owner = this;
        NContainerGame.Instance.panelBoss.Blood.Init(m_iHPCount, m_fHP, m_fOrigHP);

        GameObject resource = Resources.Load(NConstValue.WeakPoint, typeof(GameObject)) as GameObject;

        GameObject bossWeakPoint = Instantiate(resource, Vector3.zero, Quaternion.identity) as GameObject;
        bossWeakPoint.name = "WeakPoint";
        bossWeakPoint.transform.parent = transform;
        bossWeakPoint.transform.localPosition = Vector3.zero;
        bossWeakPoint.transform.localRotation = Quaternion.identity;
        // Placed at the boss origin with no rotation and scaled uniformly by m_fRadius, so the
        // weak circles follow the boss size.
        bossWeakPoint.transform.localScale = Vector3.one * m_fRadius;
        m_pBossWeakPoint = bossWeakPoint.GetComponent<NBossWeakPoint>();

        // Without BossWeak data the weak point is left uninitialized and only a warning is logged.
        if (m_pMapInfo.BossWeak != null)
        {
            m_pBossWeakPoint.Init(m_pMapInfo.BossWeak);
        }
        else
        {
            NDebug.LogWarning("{0} has no boss weak!", this.m_pActorInfo.ElementName);
        }
    }

    protected override void Damage(params object[] pParams)    //被伤害
    {
        bool bWeak = false;
        // The weak flag is the first element of an optional sixth parameter holding an object[];
        // for example, 100 damage with BossWeakDamage 1.5 becomes 150, tagged as a weakness
        // number.
        if (pParams.Length > 5)
        {
            var pParamList = pParams[5] as object[];
            bWeak = pParamList.Length >= 1 ? (bool)pParamList[0] : false;
        }

        if (bWeak)
        {
            for (int i = 0; i < m_pWeakPoints.Length; i++)
            {
                PlayEffect(NConstValue.OnWeak, m_pWeakPoints[i].ToV3(), Quaternion.identity);
            }

            var fDamageV = (float)pParams[0];
            pParams[0] = fDamageV * NGlobal.ParameterInfo.BossWeakDamage;
            pParams[1] = ENumType.ENT_Weakness;


        }

        base.Damage(pParams);
        // In practice games the bars left are ceil(HP / origHP * BossHPCount): 450 of 1000 HP with
        // 4 bars gives ceil(1.8) = 2, and this is clamped at 0. Hit2 plays when the count changes
        // below full while the boss is alive.
        if (NGlobal.MBattleField.BattleFieldState.GameType == EGameType.EGT_Practice)
        {
            int iHPCount = Mathf.CeilToInt(m_fHP / m_fOrigHP * NGlobal.MPhase.PhaseInfo.BossHPCount);
            if (iHPCount < 0)
            {
                iHPCount = 0;
            }

            (NGlobal.MBattleField.BattleFieldState as NPracticeState).DropBossTreasure( m_fHP, m_fOrigHP, iHPCount, transform.position );

            if (iHPCount != m_iHPCount && iHPCount < NGlobal.MPhase.PhaseInfo.BossHPCount && m_eCurState != EActorState.EAS_Dead)
            {
                m_pAnimController.SetState(EAnimState.EAS_Hit2, true);
            }

            m_iHPCount = iHPCount;
        }
    }

    protected override IEnumerator WaitFSkillEnd(float fWaitTime )
    {
        // Waits for the base skill coroutine to finish before the panel's skill display is
        // stopped.
        yield return StartCoroutine( base.WaitFSkillEnd(fWaitTime) );

        NContainerGame.Instance.panelBoss.StopSkill();
    }

    protected override IEnumerator WaitAppear()
    {
        yield return StartCoroutine(base.WaitAppear());
        PlayEffect(NConstValue.OnBoss, null);
        m_pRadiusItem.SetActive(true);
    }

    protected override void DropTreasure()
    {
        // Treasure drops only in the final boss phase.
        if (NGlobal.MPhase.CurPhaseType == EPhaseType.EPT_BossFinal)
        {
            base.DropTreasure();
        }
    }

    // 效果，Boss逃跑
    private IEnumerator BossHide()
    {
        // After the warm-up end delay every renderer is disabled, then AfterDead completes the
        // death.
        yield return new WaitForSeconds(NGlobal.ParameterInfo.PhaseBossWarmUpEndTime);

        foreach (var kvp in m_pRendererDict)
        {
            kvp.Key.enabled = false;
        }

        AfterDead();
    }

    public int[] SkillsCD()
    {
        // Cooldowns are truncated to int, in the dictionary's value order.
        return m_pSADict.Values.Select(sa => (int)sa.CD).ToArray();
    }

    public override bool CanSkill()
    {
        var bCanSkill = base.CanSkill();
        
        // Each skill check also refreshes the panel's cooldowns; the base result is returned
        // unchanged.
        int[] ret = m_pSADict.Values.Select(sa => (int)sa.CD).ToArray();
        NContainerGame.Instance.panelBoss.RefreshFSkill(ret);
        return bCanSkill;
    }

    protected override void StateBorn(params object[] pParams)     //进入出生状态
    {
        base.StateBorn(pParams);

        NContainerGame.Instance.ChangeStageState(EStageState.ESS_BossUI);
    }

    protected override void StateDead(params object[] pParams)     //进入死亡状态
    {
        base.StateDead(pParams);
        m_pBossWeakPoint.Hide();
        StopEffect(NConstValue.OnLive, false);
        StopEffect(NConstValue.OnLive2, false);
        StopEffect(NConstValue.OnLive3, false);

        // Warm-up death kills only the guard monsters: HP and blood bar go to 0, and the dead
        // state is set if not already.
        if (NGlobal.MPhase.CurPhaseType == EPhaseType.EPT_BossWarmUp)
        {
            foreach (NActor actor in NGlobal.MPhase.ActorGroup.DefenceList)
            {
                if (actor == this) continue;

                if (actor is NActorMonster)
                {
                    var actorMonster = actor as NActorMonster;
                    if (actorMonster.SysMonsterInfo.Type == EMonsterType.EMT_Guard)
                    {
                        actorMonster.HP = 0;
                        if (actorMonster.UIBloodItem != null)
                        {
                            actorMonster.UIBloodItem.Value = 0;
                        }
                        if (actorMonster.CurState != EActorState.EAS_Dead)
                        {
                            actorMonster.SetState(EActorState.EAS_Dead);
                        }
                    }
                }
            }
        }
        else if (NGlobal.MPhase.CurPhaseType == EPhaseType.EPT_BossFinal)
        {
            PlayEffect(NConstValue.OnMontage, null);
            PlayAudio(NConstValue.OnMontage);
            m_pAnimController.SetState(EAnimState.EAS_Lose, false);
            Camera.main.GetComponent<NCameraEffect>().Do();


            DeadWithBoss(); // Boss死亡，所有怪物死亡

            // OR keeps the existing control flags and adds prohibit-all.
            NGlobal.MBattleField.ControlState |= EControlState.ECS_Prohibit_All;
        }
        else
        {
            NDebug.LogError("Boss should be in boss EPT_BossWarmUp or EPT_BossFinal mode!");
        }
    }

    /// <summary>
    /// Kills every defender except this boss, whatever its type, then deactivates all baked scene
    /// actors.
    /// </summary>
    void DeadWithBoss()
    {
        foreach (NActor actor in NGlobal.MPhase.ActorGroup.DefenceList)
        {
            if (actor == this) continue;

            actor.HP = 0;
            if (actor.UIBloodItem != null)
            {
                actor.UIBloodItem.Value = 0;
            }
            if (actor.CurState != EActorState.EAS_Dead)
            {
                actor.SetState(EActorState.EAS_Dead);
            }
        }
        foreach (NActorScene scene in NGlobal.BFBake.m_pActorScenes)
        {
            scene.Active = false;
        }
    }

    protected override void DeadAnim()
    {
        // The hit animation plays only in warm-up; in other phases no death animation is played
        // here.
        if (NGlobal.MPhase.CurPhaseType == EPhaseType.EPT_BossWarmUp)
        {
            m_pAnimController.SetState(EAnimState.EAS_Hit, true);
        }
    }

    // 显示弱点区域
    public void ShowWeakCircle(bool bShow)
    {
        m_pBossWeakPoint.ShowWeakCircle(bShow);
    }

    public void ShowWeakPoint(bool bShowWeak)
    {
        if (bShowWeak)
        {
            // The aim effect appears only when exactly one circle is predicted; it is placed on
            // that point and faces away from the boss centre. It is created once and replayed only
            // when it is no longer live.
            if (m_pWillHitWeakCircleIndexList.Count == 1)
            {
                var vPos = m_pBossWeakPoint.m_pPoints[m_pWillHitWeakCircleIndexList[0]].position;
                var rot = Quaternion.LookRotation(vPos - transform.position);

                if (m_pEAAimWeak == null)
                {
                    m_pEAAimWeak = PlayEffect(NConstValue.OnPreWeak, vPos, rot);
                }
                else if (!m_pEAAimWeak.IsLive())//若非无效也不操作
                {
                    m_pEAAimWeak.gameObject.SetActive(true);
                    m_pEAAimWeak.transform.position = vPos;
                    m_pEAAimWeak.Play( m_eSizeType,rot );
                }
            }
        }
        else
        {
            if (m_pEAAimWeak != null)
            {
                StopEffect(NConstValue.OnPreWeak);
            }
        }
    }

    public void WeakNow(Vector2 vPoint)
    {
        // The single-point overload replaces any earlier points.
        m_pWeakPoints = new Vector2[] {vPoint};
    }

    public void WeakNow()
    {
        // Keeps the centres of the circles whose index is in the predicted list, in circle order.
        m_pWeakPoints = m_pBossWeakPoint.m_pWeakCircles
            .Select((v, i) => new {V = v, I = i})
            .Where(c => m_pWillHitWeakCircleIndexList.Contains(c.I))
            .Select(c => c.V.Center)
            .ToArray();
    }

    public void ResetWeakCircle()
    {
        m_pWillHitWeakCircleIndexList.Clear();
    }

    public bool IsWillHitWeakCircle(Vector2 vPoint, float fRadius)
    {
        int[] pIndexs = null;
        bool bIsWillHit = m_pBossWeakPoint.IsWillHitWeakCircle(vPoint, fRadius, out pIndexs);
        // Indices returned by each call are merged into the list, so predictions build up across
        // calls until ResetWeakCircle.
        for (int i = 0; i < pIndexs.Length; i++)
        {
            if (!m_pWillHitWeakCircleIndexList.Contains(pIndexs[i]))
            {
                m_pWillHitWeakCircleIndexList.Add(pIndexs[i]);
            }
        }
        return bIsWillHit;
    }
}
