/*
 * Holds one rune item's per-rank info sorted by rank; adding an existing rank replaces it, and the
 * max-rank and experience lookups rely on the ascending key order.
 */
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A rune item's ranks.
/// </summary>
public class NSysRuneAttr
{
    private SortedDictionary<int, OneRankRuneInfo> m_pRanks = new SortedDictionary<int, OneRankRuneInfo>();

    public void AddOneRankRuneInfo(int iRank, OneRankRuneInfo pInfo)
    {
        m_pRanks[iRank] = pInfo;
    }

    public OneRankRuneInfo GetOneRankRuneAttr(int iRank)
    {
        OneRankRuneInfo pInfo;
        return m_pRanks.TryGetValue(iRank, out pInfo) ? pInfo : null;
    }

    public int GetMaxRank()
    {
        int iMax = 0;
        foreach (int iRank in m_pRanks.Keys)
        {
            // Keys come in ascending order, so the last one is the highest; with no ranks this
            // stays 0.
            iMax = iRank;
        }
        return iMax;
    }

    /// <summary>
    /// The highest rank whose experience the total reaches, at least 1.
    /// </summary>
    public int RankByTotalExp(int iTotalExp)
    {
        int iBest = 1;
        foreach (KeyValuePair<int, OneRankRuneInfo> pRank in m_pRanks)
        {
            if (pRank.Value.Exp <= iTotalExp)
            {
                // Later ranks overwrite earlier ones: ranks 1 to 3 at Exp 0, 100 and 250 with a
                // total of 120 give rank 2.
                iBest = pRank.Key;
            }
        }
        return iBest;
    }
}
