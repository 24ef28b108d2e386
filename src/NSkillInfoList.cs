/*
 * Table of NSkillInfo rows; GetItemByIndex passes iID straight to the inherited indexer.
 */
using System;

public class NSkillInfoList : NData<NSkillInfo>
{
    public NSkillInfo GetItemByIndex(int iID)
    {
        return this[iID];
    }
}
