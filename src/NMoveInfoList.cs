/*
 * Move rows, with a plain lookup through the NData indexer.
 */
using System;

public class NMoveInfoList : NData<NMoveInfo>
{
    public NMoveInfo GetItemByIndex(int iID)
    {
        // Passes iID straight to the base indexer.
        return this[iID];
    }
}
