/*
 * Holds the monster rows, looked up by id through NData's indexer.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class NMonsterInfoList : NData<NMonsterInfo>
{
    public NMonsterInfo GetItemByIndex(int iID)
    {
        // Returns whatever NData's indexer gives for iID.
        return this[iID];
    }
}
