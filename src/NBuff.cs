/*
 * Follows a target as a buff, fires its action lists once on creation, and manages its overhead
 * effects. Init sizes the buff from its target, or Middle when there is none, loads audio and
 * effects, plays the born and live stages and builds the action info. It then marks the buff
 * active and runs OnAction. While active, FixedUpdate keeps the buff on its target and accumulates
 * elapsed time. ActionDie stops the born, live and immune effects before the base teardown.
 * BakedObjDie stops the die effect only after the base coroutine finishes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Buff对象
/// </summary>
public sealed class NBuff : NActionObj 
{
    #region 字段
    /// <summary>Buff信息</summary>
    private NBuffInfo m_pBuffInfo = null;
    /// <summary>头顶出生特效</summary>
    private NEffectAssemble m_pBornUIEA = null;
    /// <summary>头顶持续特效</summary>
    private NEffectAssemble m_pLiveUIEA = null;
    /// <summary>头顶死亡特效</summary>
    private NEffectAssemble m_pDieUIEA = null;
    /// <summary>免疫特效</summary>
    private NEffectAssemble m_pImmuneEA = null; 
    #endregion

    #region 属性
    /// <summary>Buff信息</summary>
    public NBuffInfo BuffInfo { get { return m_pBuffInfo; } }
    #endregion

    #region 方法

    /// <summary>
    /// 初始化Buff
    /// </summary>
    /// <param name="iFSkillID">技能ID</param>
    /// <param name="pFrom">发起者</param>
    /// <param name="pTo">目标</param>
    /// <param name="pActors">角色列表</param>
    /// <param name="vDir">技能方向</param>
    /// <param name="pInfo">信息</param>
    public override void Init(int iFSkillID, NActor pFrom, NActor pTo, NActor[] pActors, Vector2 vDir, NDataElement pInfo)
    {
        base.Init(iFSkillID, pFrom, pTo, pActors, vDir, pInfo);

        m_eSizeType = m_pTo == null ? ESizeType.EST_Middle : m_pTo.SizeType;
        m_pBuffInfo = pInfo as NBuffInfo;

        InitAudio(m_pBuffInfo.Audio);
        InitEffect(m_pBuffInfo.Effect);

        OnBorn();
        OnLive();

        InitActionInfo(m_pBuffInfo.ActionIDs, m_pBuffInfo.NewActionIDs);

        // These two flags gate FixedUpdate; until they are set, the buff neither follows its
        // target nor counts time.
        m_bActionStart = true;
        m_bActionEnd = false;

        OnAction();
    }

    /// <summary>
    /// Buff结束
    /// </summary>
    public void BuffEnd()
    {
        ActionEnd(true);
    }

    /// <summary>
    /// 有BuffType
    /// </summary>
    /// <param name="eBuffType">Buff类型</param>
    public void OnBuffType(EBuffType eBuffType)
    {
        // Only Immune has a reaction; any other buff type is ignored.
        switch (eBuffType)
        {
            case EBuffType.EBT_Immune:
                {
                    m_pImmuneEA = PlayEffect(NConstValue.OnImmune);
                }
                break;
        }
    }
    #endregion

    #region Unity方法

    /// <summary>
    /// 出生
    /// </summary>
    protected override void OnBorn()
    {
        base.OnBorn();

        m_pBornUIEA = PlayEffect(NConstValue.OnBornUI);
    }

    /// <summary>
    /// 存活
    /// </summary>
    protected override void OnLive()
    {
        base.OnLive();

        m_pLiveUIEA = PlayEffect(NConstValue.OnLiveUI);
    }

    /// <summary>
    /// 灭亡
    /// </summary>
    protected override void OnDie()
    {
        base.OnDie();

        m_pDieUIEA = PlayEffect(NConstValue.OnDieUI);
    }

    /// <summary>
    /// 定时刷新
    /// </summary>
    protected override void FixedUpdate()
    {
        base.FixedUpdate();

        // Skips work before the action starts or after it ends.
        if (!m_bActionStart || m_bActionEnd)
        {
            return;
        }

        // A buff with no target stays where it was spawned.
        if (m_pTo != null)
        {
            transform.position = m_pTo.transform.position;
        }

        // Inside FixedUpdate, Unity's Time.deltaTime returns the fixed step, so this adds one
        // physics step per call.
        m_fElapsedTime += Time.deltaTime;
    }

    /// <summary>
    /// 行为灭亡
    /// </summary>
    protected override void ActionDie()
    {
        #region 停止头顶出生存活特效
        // These effects are stopped before base.ActionDie runs.
        if (m_pBornUIEA != null)
        {
            NGlobal.MEffect.StopEffect(m_pBornUIEA, false);
        }
        
        if (m_pLiveUIEA != null)
        {
            NGlobal.MEffect.StopEffect(m_pLiveUIEA, false);
        } 
        #endregion

        #region 免疫特效
        if (m_pImmuneEA != null)
        {
            NGlobal.MEffect.StopEffect(m_pImmuneEA, false);
        }
        #endregion

        base.ActionDie();
    }

    /// <summary>
    /// 烘焙对象死亡
    /// </summary>
    protected override IEnumerator BakedObjDie()
    {
        yield return StartCoroutine(base.BakedObjDie());

        #region 头顶死亡特效
        if (m_pDieUIEA != null)
        {
            NGlobal.MEffect.StopEffect(m_pDieUIEA, false);
        } 
        #endregion
    }
    #endregion

    #region 内部方法

    /// <summary>
    /// 行为
    /// </summary>
    private void OnAction()
    {
        foreach(var value in m_pFSkillInfoDict)
        {
            // Each action list fires exactly once, at the buff's position when Init runs, with no
            // target actor passed.
            NGlobal.MAction.OnActions(m_iFSkillID, transform.position, m_pFrom, value.Key, value.Value);
        }
    }
    #endregion
}
