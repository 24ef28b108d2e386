using UnityEngine;

/// <summary>
/// A pooled ring: NActorRing on the same object is the field actor (in the ring list) that
/// strikes; this object holds its looks, and when the ring ends it casts its end actions and
/// goes back to its pool.
/// </summary>
public class NRing : NActionObj
{
    public override void Init(int iFSkillID, NActor pFrom, NActor pTo, NActor[] pActors, Vector2 vDir, NDataElement pInfo)
    {
        base.Init(iFSkillID, pFrom, pTo, pActors, vDir, pInfo);
        NRingInfo pRingInfo = pInfo as NRingInfo;

        InitActionInfo(pRingInfo.ActionIDs, pRingInfo.NewActionIDs);
        InitEffect(pRingInfo.Effect);
        InitAudio(pRingInfo.Audio);

        OnBorn();
        OnLive();
        m_bActionStart = true;

        // A pooled ring actor keeps its last state: it is woken before it goes on the field.
        NActorRing pActorRing = GetComponent<NActorRing>();
        pActorRing.enabled = true;
        pActorRing.SetState(EActorState.EAS_Sleep);
        pActorRing.InitRing(this, iFSkillID, pRingInfo, pFrom, pTo, pActors, m_pFSkillInfoDict, m_pEffectDict, m_pAudioDict,
            ActionTime(m_pFSkillInfoDict) + pRingInfo.Duration, ActionTime(m_pNewFSkillInfoDict));
    }

    /// <summary>
    /// The ring actor is done: with bNowDead its end actions are cast.
    /// </summary>
    public void ActorRingEnd(bool bNowDead)
    {
        ActionEnd(bNowDead);
    }

    private static float ActionTime(System.Collections.Generic.Dictionary<NFSkillInfo, NActionInfo[]> pDict)
    {
        float fTime = 0f;
        foreach (NActionInfo[] pActionInfos in pDict.Values)
        {
            fTime = Mathf.Max(fTime, NSkill.ActionTime(pActionInfos));
        }
        return fTime;
    }
}
