/*
 * Looks up player level rows through the indexer that NData provides.
 */
using System;

public class NPlayerRankInfoList : NData<NPlayerRankInfo>
{
    public NPlayerRankInfo GetItemByIndex(int iID)
    {
        return this[iID];
    }
}
