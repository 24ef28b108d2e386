using System;
using System.Collections;

public class NSysEvent : NData<NSysEventList>
{
    public NSysEventList GetItemById(int iID)
    {
        return this[iID];
    }

    /// <summary>
    /// The event's awards, or null for an unknown event.
    /// </summary>
    public ArrayList GetAwardListById(int iID)
    {
        NSysEventList pEvent = this[iID];
        return pEvent != null ? pEvent.AwardList : null;
    }
}
