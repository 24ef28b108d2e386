/*
 * Holds one task row: after the base reads its columns, LoadData parses the AwardList and
 * ReplaceExpReward award columns, and the helpers below then scan AwardList to pick out or leave
 * out the entries whose AwardType is experience.
 */
using System;
using System.Collections;
using com.norbelio.common.proto.client;

/// <summary>
/// A task: its texts and icon, what unlocks it, its goal, when it runs and its awards (an
/// experience award is shown apart; ReplaceExpReward stands in for it at full player level).
/// </summary>
public class NSysActivityList : NDataElement
{
    public string UIIcon { get; set; }
    public string EventName { get; set; }
    public string EventDescription { get; set; }
    public int SortLine { get; private set; }
    public int PrvSysLevelId { get; set; }
    public int PreUserRank { get; set; }
    public int PreSysActivityID { get; set; }
    public int Type { get; set; }
    public int SubType { get; set; }
    public int GoldId { get; set; }
    public int Target { get; set; }
    public string StartTime { get; private set; }
    public string EndTime { get; private set; }
    public string DayStartTime { get; private set; }
    public string DayEndTime { get; private set; }
    public ArrayList AwardList { get; private set; }
    public NRewardItemData ReplaceExpReward { get; private set; }

    /// <summary>
    /// Starts every text as empty and AwardList as an empty list, so an unloaded row answers the
    /// award helpers with 0, null or an empty list instead of failing; ReplaceExpReward stays null.
    /// </summary>
    public NSysActivityList()
    {
        UIIcon = EventName = EventDescription = string.Empty;
        StartTime = EndTime = DayStartTime = DayEndTime = string.Empty;
        AwardList = new ArrayList();
    }

    [NoToLuaAttribute]
    public override void LoadData(NCSVElement pElement)
    {
        base.LoadData(pElement);
        AwardList = NCSVHelper.ReadAwards("AwardList", pElement);
        // The replacement column is read as an award list of its own and only its first entry is
        // kept; an empty column leaves ReplaceExpReward null.
        ArrayList pReplace = NCSVHelper.ReadAwards("ReplaceExpReward", pElement);
        ReplaceExpReward = pReplace.Count > 0 ? (NRewardItemData)pReplace[0] : null;
    }

    public int AwardCountByIndex(int iIndex)
    {
        // An index at or past the end gives 0: with two awards, index 2 returns 0.
        return iIndex < AwardList.Count ? ((NRewardItemData)AwardList[iIndex]).AwardCount : 0;
    }

    public bool HasAwardExp()
    {
        return GetExpReward() != null;
    }

    public NRewardItemData GetExpReward()
    {
        // The first experience entry found is returned, so HasAwardExp and this method never see a
        // second one.
        foreach (NRewardItemData pData in AwardList)
        {
            if (pData.AwardType == CommonAwardType.COMMONAWARD_TYPE_EXP)
            {
                return pData;
            }
        }
        return null;
    }

    /// <summary>
    /// A new list of the awards other than experience.
    /// </summary>
    public ArrayList GetRewardExpectExp()
    {
        ArrayList pList = new ArrayList();
        foreach (NRewardItemData pData in AwardList)
        {
            if (pData.AwardType != CommonAwardType.COMMONAWARD_TYPE_EXP)
            {
                pList.Add(pData);
            }
        }
        return pList;
    }
}
