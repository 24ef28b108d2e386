using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Battle AI: picks the shot of a hero whose turn is played automatically (auto mode, PVP, the
/// enemy side).
/// </summary>
public class NManagerAI
{
    /// <summary>
    /// Direction on the ground plane (x, z) from the hero to the nearest living enemy. A missing
    /// hero or an empty enemy side shoots straight ahead for its side.
    /// </summary>
    public Vector2 DoAI(NActorHero pHero)
    {
        if (pHero == null)
        {
            return Vector2.up;
        }
        Vector2 vForward = pHero.ActorSide == EActorSide.EAS_Defence ? -Vector2.up : Vector2.up;
        List<NActor> pEnemies = pHero.ActorSide == EActorSide.EAS_Defence ?
            NGlobal.MPhase.ActorGroup.AttackList : NGlobal.MPhase.ActorGroup.DefenceList;

        Vector3 vFrom = pHero.transform.position;
        Vector2 vBest = vForward;
        float fBest = float.MaxValue;
        for (int i = 0; i < pEnemies.Count; i++)
        {
            NActor pEnemy = pEnemies[i];
            if (pEnemy == null || pEnemy.CurState == EActorState.EAS_Dead)
            {
                continue;
            }
            Vector3 vDelta = pEnemy.transform.position - vFrom;
            Vector2 vDir = new Vector2(vDelta.x, vDelta.z);
            float fDistance = vDir.sqrMagnitude;
            if (fDistance > NConstValue.MinE && fDistance < fBest)
            {
                fBest = fDistance;
                vBest = vDir;
            }
        }
        return vBest.normalized;
    }
}
