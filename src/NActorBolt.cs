using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The flying part of a bolt: it flies at m_fFlySpeed (after its target when it has one, else
/// straight on) and hits the first of its actors it touches, casting its skill rows on it. It
/// ends on that hit, on a scene wall, or when its life time is over.
/// </summary>
public class NActorBolt : NActor
{
    [SerializeField]
    private float m_fFlySpeed = 20f;
    [SerializeField]
    private float m_fLifeTime = 2f;
    [SerializeField]
    private float m_fBoltRadius = 0.3f;

    private NBolt m_pBolt;
    private int m_iFSkillID;
    private NActor m_pFrom;
    private NActor m_pTo;
    private Dictionary<NFSkillInfo, NActionInfo[]> m_pFSkillInfoDict;
    private Vector2 m_vFlyDir;
    private float m_fFlyTime;

    public void InitBolt(NBolt pBolt, int iFSkillID, NBoltInfo pBoltInfo, NActor pFrom, NActor pTo, NActor[] pActors, Dictionary<NFSkillInfo, NActionInfo[]> pFSkillInfoDict)
    {
        m_pBolt = pBolt;
        m_iFSkillID = iFSkillID;
        m_pFrom = pFrom;
        m_pTo = pTo;
        m_pActors = pActors;
        m_pFSkillInfoDict = pFSkillInfoDict;
        m_eActorSide = pFrom.ActorSide;
        m_fRadius = m_fBoltRadius;
    }

    /// <summary>
    /// pParams[0]: the direction it sets off in.
    /// </summary>
    protected override void StateRun(params object[] pParams)
    {
        m_vFlyDir = ((Vector2)pParams[0]).normalized;
        m_fFlyTime = 0f;
    }

    protected override void FixedUpdate()
    {
        if (m_eCurState != EActorState.EAS_Run)
        {
            return;
        }
        if (m_pTo != null && m_pTo.CurState != EActorState.EAS_Dead)
        {
            Vector2 vTo = m_pTo.FieldPos - FieldPos;
            if (vTo.sqrMagnitude > NConstValue.Epsilon)
            {
                m_vFlyDir = vTo.normalized;
            }
        }
        m_fFlyTime += Time.deltaTime;
        transform.position += (m_vFlyDir * (m_fFlySpeed * Time.deltaTime)).ToV3();

        foreach (NActor pActor in m_pActors)
        {
            Vector2 vNormal, vPoint;
            if (pActor == null || pActor == m_pFrom || pActor.CurState == EActorState.EAS_Dead || !pActor.Touch(FieldPos, m_fRadius, out vNormal, out vPoint))
            {
                continue;
            }
            if (pActor.m_eType == EActorType.EAT_Scene)
            {
                m_pBolt.CollisionScene(vPoint.ToV3(transform.position.y));
            }
            else
            {
                Hit(pActor);
            }
            End();
            return;
        }
        if (m_fFlyTime >= m_fLifeTime)
        {
            End();
        }
    }

    private void Hit(NActor pActor)
    {
        foreach (KeyValuePair<NFSkillInfo, NActionInfo[]> kvp in m_pFSkillInfoDict)
        {
            NGlobal.MAction.OnActions(m_iFSkillID, transform.position, m_pFrom, pActor, m_pActors, m_vFlyDir, kvp.Value);
        }
    }

    private void End()
    {
        SetState(EActorState.EAS_Sleep);
        m_pBolt.ActorBoltEnd();
    }
}
