/*
 * Places a ring-shaped area for a skill and applies that skill's action lists to the actors caught
 * inside it. InitRing copies the ring settings and gives the ring an instance index from the
 * shared per-ID counter in NRingInfo.m_pIDDict. It then ties the ring's life to its caster,
 * summons if configured, and registers it with the phase's actor group. When the state machine
 * enters the skill state, StateFSkill picks targets and reacts according to RingTouchMode.
 * AttackNow then spreads Count delayed hits over Duration. On death the ring reports to its NRing
 * through ActorRingEnd and drops its handler from the caster's death event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// 环行角色
/// </summary>
public sealed class NActorRing : NActor
{
    /// <summary>环行</summary>
    private NRing m_pRing = null;
    /// <summary>技能ID</summary>
    private int m_iFSkillID = 0;
    /// <summary>环行信息</summary>
    private NRingInfo m_pRingInfo = null;
    /// <summary>发起者</summary>
    private NActor m_pFrom = null;
    /// <summary>攻击信息</summary>
    private Dictionary<NFSkillInfo, NActionInfo[]> m_pFSkillInfoDict = null;
    /// <summary>当前回合次数</summary>
    private int m_iCurTurnCount = 0;
    /// <summary>环行包含的Buff</summary>
    private NBuffInfo[] m_pBuffInfos = null;
    /// <summary>是否释放</summary>
    private bool m_bSpell = false;
    /// <summary>持续时间</summary>
    private float m_fFSkillDuration = 0;
    /// <summary>新的持续时间</summary>
    private float m_fNewFSkillDuration = 0;

    /// <summary>环行包含的Buff列表</summary>
    public NBuffInfo[] BuffInfos
    {
        get { return m_pBuffInfos; }
    }

    /// <summary>发起者</summary>
    public NActor From
    {
        get { return m_pFrom; }
    }

    /// <summary>当前回合次数</summary>
    public int CurTurnCount { get { return m_iCurTurnCount; } set { m_iCurTurnCount = value; } }

    /// <summary>持续时间</summary>
    public float FSkillDuration { get { return m_fFSkillDuration; } }

    /// <summary>新的持续时间</summary>
    public float NewFSkillDuration { get { return m_fNewFSkillDuration; } }

    /// <summary>环行信息</summary>
    public NRingInfo RingInfo { get { return m_pRingInfo; } } 

    /// <summary>
    /// Exposes the remaining turn count as a one-element cooldown array; the setter truncates
    /// value[0], so 2.7 is stored as 2.
    /// </summary>
    public override float[] CurCDs
    {
        get
        {
            return new float[] { m_iCurTurnCount };
        }

        set
        {
            m_iCurTurnCount = (int)value[0];
        }
    }

    /// <summary>
    /// 是否能释放技能
    /// </summary>
    /// <returns></returns>
    public override bool CanSkill()
    {
        // The base result is ignored, so this ring always reports true. Clearing m_bSpell lets the
        // next StateFSkill fire again.
        base.CanSkill();

        m_bSpell = false;
        return true;
    }

    /// <summary>
    /// 初始化环行对象
    /// </summary>
    /// <param name="pRing">环行</param>
    /// <param name="iFSkillID">技能ID</param>
    /// <param name="pRingInfo">环行信息</param>
    /// <param name="pFrom">发起者</param>
    /// <param name="pTo">目标</param>
    /// <param name="pActors">角色列表</param>
    /// <param name="pFSkillInfoDict">攻击信息</param>
    /// <param name="pEffectDict">特效字典</param>
    /// <param name="pAudioDict">音频字典</param>
    public void InitRing(NRing pRing, int iFSkillID, NRingInfo pRingInfo, NActor pFrom, NActor pTo, NActor[] pActors,
        Dictionary<NFSkillInfo, NActionInfo[]> pFSkillInfoDict,  Dictionary<string, string> pEffectDict, Dictionary<string, string[]> pAudioDict,
        float fFSkillDuration, float fNewFSkillDuration)
    {
        m_eActorSide = pFrom.ActorSide;

        m_pRing = pRing;
        m_pRingInfo = pRingInfo;
        m_iFSkillID = iFSkillID;
        // The counter is keyed by ring ID. The first ring of an ID takes index 0 and bumps the
        // counter, so a second ring of the same ID gets 1; the index is read before the increment.
        if (!NRingInfo.m_pIDDict.ContainsKey(m_pRingInfo.ID))
        {
            NRingInfo.m_pIDDict.Add(m_pRingInfo.ID, 0);
        }
        m_sInstanceID = NUtils.FormatStringValue(m_pRingInfo.ID, NRingInfo.m_pIDDict[m_pRingInfo.ID]);
        NRingInfo.m_pIDDict[m_pRingInfo.ID]++;
        m_bSpell = false;
        m_pFrom = pFrom;
        m_pEffectDict = pEffectDict;
        m_pAudioDict = pAudioDict;

        // Ties the ring's lifetime to the caster. StateDead removes this handler again, so each
        // InitRing is matched by one unsubscribe.
        m_pFrom.DGDead += DeadWithOwner;
        // The count starts at the configured TurnCount; ERTM_OnlyOnce only attacks once this count
        // has dropped below that start value.
        m_iCurTurnCount = m_pRingInfo.TurnCount;

        m_fRadius = m_pRingInfo.Radius;
        // RingInfo.Side needs at least two entries.
        m_vSide = new Vector2(m_pRingInfo.Side[0], m_pRingInfo.Side[1]);
        m_pActors = pActors;
        m_pFSkillInfoDict = pFSkillInfoDict;
        // GetBuffInfos walks m_pFSkillInfoDict, so it must run after the assignment above and
        // needs a non-null dictionary.
        GetBuffInfos();
        // 召唤
        if (m_pRingInfo.SummonActor != 0)
        {
            Summon();
        }

        // 加入逻辑管理器
        NGlobal.MPhase.ActorGroup.Add(this);

        m_fFSkillDuration = fFSkillDuration;
        m_fNewFSkillDuration = fNewFSkillDuration;
    }

    /// <summary>
    /// 左右偏离距离
    /// </summary>
    /// <param name="vStart">技能位置</param>
    /// <returns></returns>
    public bool Deviation(Vector2 vStart)
    {
        // Returns true when the point lies outside the circle by more than NConstValue.MinE. With
        // radius 3 and a distance of 3.5, the excess of 0.5 is compared to MinE. Rect rings always
        // return false.
        bool bBreak = false;
        switch (m_pRingInfo.RingShapeType)
        {
            case ERingShapeType.ERST_Circle:
                bBreak = Vector2.Distance(vStart, transform.position.ToV2()) - m_fRadius > NConstValue.MinE;
                break;
            case ERingShapeType.ERST_Rect:
                break;
        }
        return bBreak;
    }

    /// <summary>
    /// 拥有者死亡，则环行死亡
    /// </summary>
    public void DeadWithOwner()
    {
        SetState(EActorState.EAS_Dead, false);
    }

    /// <summary>
    /// 死亡
    /// </summary>
    public override void Dead()
    {
        base.Dead();

        // Switching the component off after the base death handling stops Unity's per-frame
        // callbacks on it.
        enabled = false;
    }

    /// <summary>
    /// 状态死亡
    /// </summary>
    /// <param name="pParams">参数</param>
    protected override void StateDead(params object[] pParams)
    {
        bool bNowDead = (bool)pParams[0];
        // When the turn count has gone negative, Trigger rings always report false to the ring
        // owner and other modes pass bNowDead through. Otherwise bNowDead is passed through
        // unchanged.
        if (m_iCurTurnCount < 0)
        {
            if (m_pRingInfo.RingTouchMode != ERingTouchMode.ERTM_Trigger)
            {
                m_pRing.ActorRingEnd(bNowDead);
            }
            else
            {
                m_pRing.ActorRingEnd(false);
            }
        }
        else
        {
            m_pRing.ActorRingEnd(bNowDead);
        }

        // Unsubscribing keeps a later caster death from setting the dead state on this ring again.
        m_pFrom.DGDead -= DeadWithOwner;
    }

    /// <summary>
    /// 状态技能攻击
    /// </summary>
    /// <param name="pParams">参数</param>
    protected override void StateFSkill(params object[] pParams)
    {
        base.StateFSkill(pParams);

        // The ring sleeps before resolving its attack. Trigger and TimeLimit modes later move it
        // on to Dead.
        SetState(EActorState.EAS_Sleep);

        // m_bSpell stops a second resolution until CanSkill or InitRing clears it.
        if (!m_bSpell)
        {
            bool bHasSpecialTarget = true;
            bool bWeakNow = false;
            NActor[] pActors = null;
            // An explicit actor only counts if it belongs to the caster's select group; otherwise
            // the result is an empty array. bWeakNow stays false on this path.
            if (pParams.Length != 0)
            {
                bHasSpecialTarget = true;
                NActor pActor = (NActor)pParams[0];
                pActors = NFSkill.SelectGroup(m_pFrom.ActorSide, m_pRingInfo.ESelectGroup);
                pActors = pActors.Where(actor => actor.Equals(pActor)).ToArray();
            }
            else
            {
                bHasSpecialTarget = false;
                pActors = SelectTarget(ref bWeakNow);
            }
            // Trigger fires on the first non-empty target set, then ends the ring and dies. Last
            // attacks only explicit targets and never sets m_bSpell. OnlyOnce and TimeLimit set
            // m_bSpell whether or not they hit anything.
            switch (m_pRingInfo.RingTouchMode)
            {
                case ERingTouchMode.ERTM_Trigger:
                    // pActors is null for rect rings, because SelectTarget returns null for that
                    // shape.
                    if (pActors != null && pActors.Length > 0)
                    {
                        AttackNow(pActors, bWeakNow);
                        m_bSpell = true;
                        m_pRing.ActorRingEnd(true);
                        SetState(EActorState.EAS_Dead, true);
                    }
                    break;
                case ERingTouchMode.ERTM_Last:
                    if (bHasSpecialTarget)
                    {
                        AttackNow(pActors, bWeakNow);
                    }
                    break;
                case ERingTouchMode.ERTM_OnlyOnce:
                    // OnlyOnce attacks only from the area scan, and only after the turn count has
                    // fallen below its starting TurnCount.
                    if (m_iCurTurnCount < m_pRingInfo.TurnCount && !bHasSpecialTarget)
                    {
                        if (pActors != null && pActors.Length > 0)
                        {
                            AttackNow(pActors, bWeakNow);
                        }
                    }
                    m_bSpell = true;
                    break;
                case ERingTouchMode.ERTM_TimeLimit:
                    if (pActors != null && pActors.Length > 0)
                    {
                        AttackNow(pActors, bWeakNow);
                    }
                    m_bSpell = true;
                    // The TimeLimit ring dies Duration seconds later, through WaitDurationEnd.
                    StartCoroutine(WaitDurationEnd());
                    break;
            }
        }
    }

    /// <summary>
    /// 立即攻击
    /// </summary>
    /// <param name="pActors">角色列表</param>
    /// <param name="bWeakNow">是否立刻攻击弱点</param>
    private void AttackNow(NActor[] pActors, bool bWeakNow)
    {
        // Hits are spaced evenly from time zero. With Duration 2 and Count 4, fPer is 0.5 and the
        // coroutines wait 0, 0.5, 1.0 and 1.5 seconds. With Count 0 the loop never runs.
        float fPer = m_pRingInfo.Duration / m_pRingInfo.Count;
        for (int i = 0; i < m_pRingInfo.Count; i++)
        {
            StartCoroutine(Action(i * fPer, pActors, bWeakNow));
        }
        SetState(EActorState.EAS_Sleep);
    }

    /// <summary>
    /// 待机
    /// </summary>
    /// <param name="fWaitTime">等待时刻</param>
    /// <param name="pTos">发起目标群</param>
    /// <param name="bWeakNow">是否立刻攻击弱点</param>
    /// <returns></returns>
    private IEnumerator Action(float fWaitTime, NActor[] pTos, bool bWeakNow)
    {
        yield return new WaitForSeconds(fWaitTime);
        if (bWeakNow)
        {
            NGlobal.MPhase.ActiveBoss.WeakNow();
        }
        if (m_pFSkillInfoDict != null)
        {
            foreach (var value in m_pFSkillInfoDict)
            {
                // Each skill-info entry filters the targets on its own, so different entries can
                // hit different subsets.
                var actors = FilterActors(value.Key, pTos);
                foreach (var actor in actors)
                {
                    // Refresh entries fire at the ring's own position without naming the actor,
                    // once per filtered actor. Other entries fire at each actor, with the
                    // direction running from the ring centre to that actor.
                    if (value.Key.Refresh)
                    {
                        NGlobal.MAction.OnActions(m_iFSkillID, transform.position, m_pFrom, value.Key, value.Value, bWeakNow);
                    }
                    else
                    {
                        Vector2 vFrom = (actor.transform.position - transform.position).ToV2().normalized;
                        NGlobal.MAction.OnActions(m_iFSkillID, actor.transform.position, m_pFrom, actor, actors, vFrom, value.Value, bWeakNow);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 过滤角色
    /// </summary>
    /// <param name="pActors">角色列表</param>
    private NActor[] FilterActors(NFSkillInfo pFSkillInfo, NActor[] pTos)
    {
        float fMax = 0.0f;
        NActor pFirst = null;
        // The clone lets FilterActor replace the array by ref without touching pTos. The Where
        // afterwards keeps only actors that were in pTos.
        NActor[] pSelected = (NActor[])pTos.Clone();

        NFSkill.SelectActor();
        NFSkill.FilterActor(pFSkillInfo, transform.position, m_pFrom, ref pFirst, ref fMax, ref pSelected);

        pSelected = pSelected.Where(actor => pTos.Contains(actor)).ToArray();
        return pSelected;
    }

    /// <summary>
    /// 等待持续时间结束
    /// </summary>
    /// <returns></returns>
    private IEnumerator WaitDurationEnd()
    {
        yield return new WaitForSeconds(m_pRingInfo.Duration);
        SetState(EActorState.EAS_Dead, true);
    }

    /// <summary>
    /// 选择一个目标
    /// </summary>
    /// <returns></returns>
    private NActor[] SelectTarget(ref bool bWeakNow)
    {
        NActor[] pActor = null;
        switch (m_pRingInfo.RingShapeType)
        {
            case ERingShapeType.ERST_Circle:
                {
                    List<NActor> pActors = new List<NActor>();
                    // Only Hero, Monster and Summon actors are tested. An actor counts when the
                    // centre distance is at most ring radius plus actor radius; for example,
                    // radius 2 plus 0.5 includes an actor 2.4 away.
                    for (int i = 0; i < m_pActors.Length; i++)
                    {
                        if (m_pActors[i] != null)
                        {
                            if (m_pActors[i].m_eType == EActorType.EAT_Hero || m_pActors[i].m_eType == EActorType.EAT_Monster
                                || m_pActors[i].m_eType == EActorType.EAT_Summon)
                            {
                                if (Vector2.Distance(transform.position.ToV2(), m_pActors[i].transform.position.ToV2()) <= (m_fRadius + m_pActors[i].Radius))
                                {
                                    pActors.Add(m_pActors[i]);
                                }
                            }
                        }
                    }
                    // The boss weak-circle check applies only to a left-side caster aiming at the
                    // other group. A hit adds the boss once, even if it failed the distance test
                    // above.
                    if (NGlobal.MPhase.ActiveBoss != null && m_pFrom.ActorSide == EActorSide.EAS_Left && m_pRingInfo.ESelectGroup == ESelectGroup.ESG_Diff)
                    {
                        NGlobal.MPhase.ActiveBoss.ResetWeakCircle();
                        bWeakNow = NGlobal.MPhase.ActiveBoss.IsWillHitWeakCircle(transform.position.ToV2(), m_fRadius);
                        if (bWeakNow && !pActors.Contains(NGlobal.MPhase.ActiveBoss))
                        {
                            pActors.Add(NGlobal.MPhase.ActiveBoss);
                        }
                    }
                    pActor = pActors.ToArray();
                }
                break;
            case ERingShapeType.ERST_Rect:
                break;
        }
        return pActor;
    }

    /// <summary>
    /// 召唤
    /// </summary>
    private void Summon()
    {
        // The baked object must be an NActorSummon, or the as-cast yields null. The summon is
        // placed at the ring's centre and inherits the caster's Level, Star and Quality.
        NActorSummon pSummon = NGlobal.BFBake.BakeSummon(m_pRingInfo.SummonActor, m_pFrom.ActorSide) as NActorSummon;

        pSummon.transform.position = transform.position;
        pSummon.InitSummon(m_pFrom, m_pRingInfo, m_pFrom.Level, m_pFrom.Star, m_pFrom.Quality);
    }

    /// <summary>
    /// 获取环行包含的Buff
    /// </summary>
    private void GetBuffInfos()
    {
        // Collects each distinct BuffInfo from Buff-type actions across all entries, in order of
        // first appearance; a repeat is dropped by the Contains check.
        List<NBuffInfo> pBuffs = new List<NBuffInfo>();
        foreach (var value in m_pFSkillInfoDict)
        {
            for (int j = 0; j < value.Value.Length; j++)
            {
                if (value.Value[j].Type == EActionType.EAT_Buff && !pBuffs.Contains(value.Value[j].BuffInfo))
                {
                    pBuffs.Add(value.Value[j].BuffInfo);
                }
            }
        }
        m_pBuffInfos = pBuffs.ToArray();
    }
}
