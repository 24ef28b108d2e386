using System;
using System.Collections;
using System.Collections.Generic;

public class NSysRankingAwardList : NData<NSysRankingAward>
{
    // The ranking_type numbers of the table.
    private const int Arena = 1;
    private const int DemonTower = 2;
    private const int SignIn = 3;

    /// <summary>
    /// The awards of a ranking type in rank order.
    /// </summary>
    public List<NSysRankingAward> GetRankingAwardByType(int iType)
    {
        List<NSysRankingAward> pList = m_pElementList.FindAll(p => p.ranking_type == iType);
        pList.Sort((a, b) => a.rank_up.CompareTo(b.rank_up));
        return pList;
    }

    public ArrayList GetRankAwardsByType(int iType)
    {
        return new ArrayList(GetRankingAwardByType(iType));
    }

    /// <summary>
    /// The award of a list (in rank order) whose places hold the rank, or null.
    /// </summary>
    public NSysRankingAward BinarySearch(List<NSysRankingAward> pList, int iRank)
    {
        int iLow = 0;
        int iHigh = pList.Count - 1;
        while (iLow <= iHigh)
        {
            int iMid = (iLow + iHigh) / 2;
            if (iRank < pList[iMid].rank_up)
            {
                iHigh = iMid - 1;
            }
            else if (iRank > pList[iMid].rank_down)
            {
                iLow = iMid + 1;
            }
            else
            {
                return pList[iMid];
            }
        }
        return null;
    }

    /// <summary>
    /// The ID of the award of a ranking type for a rank, or 0.
    /// </summary>
    public int GetAwardIdByRankType(int iRank, int iType)
    {
        NSysRankingAward pAward = BinarySearch(GetRankingAwardByType(iType), iRank);
        return pAward != null ? pAward.ID : 0;
    }

    /// <summary>
    /// The awards of a ranking type for a rank; an empty list when there is none.
    /// </summary>
    public ArrayList GetCompetitionAwards(int iRank, int iType)
    {
        NSysRankingAward pAward = BinarySearch(GetRankingAwardByType(iType), iRank);
        return pAward != null ? pAward.AwardList : new ArrayList();
    }

    public NSysRankingAward GetCompetitionAwardsByRank(int iRank)
    {
        return BinarySearch(GetRankingAwardByType(Arena), iRank);
    }

    public NSysRankingAward GetDemonTowerAwardsByRank(int iRank)
    {
        return BinarySearch(GetRankingAwardByType(DemonTower), iRank);
    }

    public NSysRankingAward GetSignInAwardById(int iID)
    {
        return this[iID];
    }

    /// <summary>
    /// The next sign-in award to earn after count sign-ins, or the last one when all are earned.
    /// </summary>
    public NSysRankingAward GetSignInAwardByCount(int iCount)
    {
        List<NSysRankingAward> pList = GetRankingAwardByType(SignIn);
        NSysRankingAward pNext = pList.Find(p => p.rank_up > iCount);
        return pNext ?? (pList.Count > 0 ? pList[pList.Count - 1] : null);
    }

    /// <summary>
    /// The ID of the sign-in award earned by exactly count sign-ins, or 0.
    /// </summary>
    public int AddSignInAwardByCount(int iCount)
    {
        NSysRankingAward pAward = GetRankingAwardByType(SignIn).Find(p => p.rank_up == iCount);
        return pAward != null ? pAward.ID : 0;
    }
}
