using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// An award for a ranking: the places rank_up to rank_down of a ranking_type (1 arena, 2 demon
/// tower, 3 sign-in, where rank_up is the sign-in count that earns it).
/// </summary>
public class NSysRankingAward : NDataElement
{
    public int rank_up { get; set; }
    public int rank_down { get; set; }
    public int ranking_type { get; set; }
    public ArrayList AwardList { get; private set; }

    public NSysRankingAward()
    {
        AwardList = new ArrayList();
    }

    [NoToLuaAttribute]
    public override void LoadData(NCSVElement pElement)
    {
        base.LoadData(pElement);
        AwardList = NCSVHelper.ReadAwards("AwardList", pElement);
    }

    /// <summary>
    /// The total count of the awards whose type has this number.
    /// </summary>
    public int AwardCountByType(int iType)
    {
        int iCount = 0;
        foreach (NRewardItemData pData in AwardList)
        {
            if ((int)pData.AwardType == iType)
            {
                iCount += pData.AwardCount;
            }
        }
        return iCount;
    }
}
