/*
 * Maps a quality number to its slot set in one dictionary, filled by AddOneQualitySlotInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The rune slots of a hero, by quality.
/// </summary>
public class OneActorSlotInfo
{
    private Dictionary<int, OneQualitySlotInfo> m_pQualities = new Dictionary<int, OneQualitySlotInfo>();

    public void AddOneQualitySlotInfo(int iQuality, OneQualitySlotInfo pSlots)
    {
        // Indexer assignment overwrites a quality already added instead of throwing.
        m_pQualities[iQuality] = pSlots;
    }

    public OneQualitySlotInfo GetSlotInfoByQuality(int iQuality)
    {
        OneQualitySlotInfo pSlots;
        // An unknown quality yields null, so callers must check the result.
        return m_pQualities.TryGetValue(iQuality, out pSlots) ? pSlots : null;
    }
}
