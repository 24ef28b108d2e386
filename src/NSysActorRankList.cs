/*
 * Table of NSysActorRank rows; GetItemByIndex returns this[iID].
 */
using System;

public class NSysActorRankList : NData<NSysActorRank>
{
    public NSysActorRank GetItemByIndex(int iID)
    {
        return this[iID];
    }
}
