using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The rune slots of a hero at one quality, by sequence.
/// </summary>
public class OneQualitySlotInfo
{
    private Dictionary<int, OneSlotInfo> m_pSlots = new Dictionary<int, OneSlotInfo>();

    public void AddOneSlotInfo(int iSequence, OneSlotInfo pSlot)
    {
        m_pSlots[iSequence] = pSlot;
    }

    public OneSlotInfo GetSlotInfoBySequence(int iSequence)
    {
        OneSlotInfo pSlot;
        return m_pSlots.TryGetValue(iSequence, out pSlot) ? pSlot : null;
    }
}
