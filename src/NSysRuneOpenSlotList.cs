using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The rune slots of each hero, by hero ID.
/// </summary>
public class NSysRuneOpenSlotList
{
    private Dictionary<int, OneActorSlotInfo> m_pActors = new Dictionary<int, OneActorSlotInfo>();

    public void AddOneActorSlotInfo(int iActorID, OneActorSlotInfo pSlots)
    {
        m_pActors[iActorID] = pSlots;
    }

    public OneActorSlotInfo GetSlotInfoByActorId(int iActorID)
    {
        OneActorSlotInfo pSlots;
        return m_pActors.TryGetValue(iActorID, out pSlots) ? pSlots : null;
    }

    /// <summary>
    /// A hero's slot at a quality and sequence, or null.
    /// </summary>
    public OneSlotInfo GetSlotInfo(int iActorID, int iQuality, int iSequence)
    {
        OneActorSlotInfo pActor = GetSlotInfoByActorId(iActorID);
        OneQualitySlotInfo pQuality = pActor != null ? pActor.GetSlotInfoByQuality(iQuality) : null;
        return pQuality != null ? pQuality.GetSlotInfoBySequence(iSequence) : null;
    }
}
