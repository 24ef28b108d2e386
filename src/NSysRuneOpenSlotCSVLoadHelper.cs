/*
 * Builds a three-level slot table from the rune slot CSV: hero ID, then quality, then sequence,
 * with each row's columns read into one slot entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public static class NSysRuneOpenSlotCSVLoadHelper
{
    /// <summary>
    /// Reads NConstValue.SysRuneOpenSlot: one row per hero (ActorId), quality (Quality) and slot
    /// (Sequence), with the columns of OneSlotInfo.
    /// </summary>
    public static NSysRuneOpenSlotList LoadCSV()
    {
        NSysRuneOpenSlotList pList = new NSysRuneOpenSlotList();
        foreach (NCSVElement pRow in NCSVHelper.ReadResource(NConstValue.SysRuneOpenSlot))
        {
            int iActorID = NCSVHelper.ReadOneTag<int>("ActorId", pRow, 0);
            int iQuality = NCSVHelper.ReadOneTag<int>("Quality", pRow, 0);
            // Holders at each level are created on first sight and registered before they are
            // filled, so later rows for the same hero or quality reach the same object.
            OneActorSlotInfo pActor = pList.GetSlotInfoByActorId(iActorID);
            if (pActor == null)
            {
                pActor = new OneActorSlotInfo();
                pList.AddOneActorSlotInfo(iActorID, pActor);
            }
            OneQualitySlotInfo pQuality = pActor.GetSlotInfoByQuality(iQuality);
            if (pQuality == null)
            {
                pQuality = new OneQualitySlotInfo();
                pActor.AddOneQualitySlotInfo(iQuality, pQuality);
            }
            OneSlotInfo pSlot = new OneSlotInfo();
            // Columns are read into a fresh entry for each row, so no two slots share an object.
            NCSVHelper.ReadColumns(pSlot, pRow);
            pQuality.AddOneSlotInfo(NCSVHelper.ReadOneTag<int>("Sequence", pRow, 0), pSlot);
        }
        return pList;
    }
}
