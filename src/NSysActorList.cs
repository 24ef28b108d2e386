/*
 * Table of NSysActor rows; GetItemByIndex returns this[iID].
 */
using System;

public class NSysActorList : NData<NSysActor>
{
    public NSysActor GetItemByIndex(int iID)
    {
        return this[iID];
    }
}
