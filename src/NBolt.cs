/*
 * Runs a projectile: Init reads its NBoltInfo, sets up actions, effect and audio, and plays the
 * born and live stages. It then hands the logic to m_pActorBolt and starts it running along the
 * launch direction. CollisionScene keeps the collision effect it plays, so BakedObjDie can stop
 * that effect after the base cleanup; ActorBoltEnd closes the action.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 弹道对象
/// </summary>
public sealed class NBolt : NActionObj 
{
    /// <summary>物理插件</summary>
    public NPhysx m_pPhysx = null;
    /// <summary>弹头角色</summary>
    public NActorBolt m_pActorBolt = null;
    /// <summary>弹道信息</summary>
    private NBoltInfo m_pBoltInfo = null;
    /// <summary>碰撞效果</summary>
    private NEffectAssemble m_pCollisionDie = null;

    public override void Init(int iFSkillID, NActor pFrom, NActor pTo, NActor[] pActors, Vector2 vDir, NDataElement pInfo)
    {
        base.Init(iFSkillID, pFrom, pTo, pActors, vDir, pInfo);

        // pInfo must be an NBoltInfo; otherwise the cast yields null and the next line throws.
        m_pBoltInfo = pInfo as NBoltInfo;

        InitActionInfo(m_pBoltInfo.ActionIDs, m_pBoltInfo.NewActionIDs);
        InitEffect(m_pBoltInfo.Effect);
        InitAudio(m_pBoltInfo.Audio);

        OnBorn();
        OnLive();

        // 逻辑

        m_pActorBolt.InitBolt(this, m_iFSkillID, m_pBoltInfo, m_pFrom, m_pTo, m_pActors, m_pFSkillInfoDict);

        // The direction is normalized here, so a zero vDir gives a zero run direction.
        m_pActorBolt.SetState(EActorState.EAS_Run, m_vDir.normalized);
    }

    /// <summary>
    /// 弹头角色结束
    /// </summary>
    public void ActorBoltEnd()
    {
        ActionEnd(true);
    }

    /// <summary>
    /// 碰撞场景
    /// </summary>
    public void CollisionScene(Vector3 vCollisionPos)
    {
        m_pCollisionDie = PlayEffect(NConstValue.OnCollisionDie, vCollisionPos, Quaternion.identity);
    }

    /// <summary>
    /// 烘焙对象死亡
    /// </summary>
    protected override IEnumerator BakedObjDie()
    {
        yield return StartCoroutine(base.BakedObjDie());

        if (m_pCollisionDie != null)
        {
            NGlobal.MEffect.StopEffect(m_pCollisionDie, false);
        }
    }
}
