/*
 * Pushes one side's living, non-static heroes out of overlapping solid actors as a frame-by-frame
 * coroutine. Calculate takes the movers once from the side's list through Movable. Each frame it
 * tests every mover against every other actor that Solid accepts, and places a mover one radius
 * out along the contact normal. It stops at the first frame with no push, or once DiscreteTime has
 * passed. Awake registers the instance as NGlobal.Discrete.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Before a side acts, pushes its movable actors that overlap other fighters or walls out of
/// them, for at most DiscreteTime seconds.
/// </summary>
public class NDiscrete : MonoBehaviour
{
    public IEnumerator Calculate(EActorSide eActorSide)
    {
        NActorGroup pGroup = NGlobal.MPhase.ActorGroup;
        List<NActor> pMovers = (eActorSide == EActorSide.EAS_Attack ? pGroup.AttackList : pGroup.DefenceList).FindAll(Movable);
        for (float fTime = 0f; fTime < NConstValue.DiscreteTime; fTime += Time.deltaTime)
        {
            bool bMoved = false;
            foreach (NActor pMover in pMovers)
            {
                foreach (NActor pOther in pGroup.ActorList)
                {
                    Vector2 vNormal, vPoint;
                    // An overlap counts only when it is deeper than MinE, so a tiny remaining
                    // overlap neither pushes nor keeps the loop going.
                    if (pOther != pMover && Solid(pOther) && pOther.Touch(pMover.FieldPos, pMover.Radius, out vNormal, out vPoint)
                        && Vector2.Distance(vPoint, pMover.FieldPos) < pMover.Radius - NConstValue.MinE)
                    {
                        // The mover keeps its current y; only its position on the field plane
                        // changes.
                        pMover.transform.position = (vPoint + vNormal * pMover.Radius).ToV3(pMover.transform.position.y);
                        bMoved = true;
                    }
                }
            }
            // A pass with no push ends the coroutine early instead of waiting out DiscreteTime.
            if (!bMoved)
            {
                yield break;
            }
            yield return null;
        }
    }

    private static bool Movable(NActor pActor)
    {
        return pActor.CurState != EActorState.EAS_Dead && pActor.m_eType == EActorType.EAT_Hero && pActor.MoveType != EMoveType.EMT_Static;
    }

    private static bool Solid(NActor pActor)
    {
        switch (pActor.m_eType)
        {
            case EActorType.EAT_Hero:
            case EActorType.EAT_Monster:
            case EActorType.EAT_Summon:
            case EActorType.EAT_Scene:
                return pActor.CurState != EActorState.EAS_Dead;
        }
        return false;
    }

    void Awake()
    {
        NGlobal.Discrete = this;
    }
}
