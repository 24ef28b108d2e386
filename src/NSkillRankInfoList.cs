/*
 * Table of NSkillRankInfo rows; GetItemByIndex passes iID straight to the inherited indexer.
 */
using System;

public class NSkillRankInfoList : NData<NSkillRankInfo>
{
    public NSkillRankInfo GetItemByIndex(int iID)
    {
        return this[iID];
    }
}
