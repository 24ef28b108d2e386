using System;
using System.Collections.Generic;

public class NSysActivityInfoList : NData<NSysActivityList>
{
    public NSysActivityList GetItemByIndex(int iID)
    {
        return this[iID];
    }

    /// <summary>
    /// The IDs of the tasks of a Type, in table order.
    /// </summary>
    public List<int> ActivityIdsByType(int iType)
    {
        return m_pElementList.FindAll(p => p.Type == iType).ConvertAll(p => p.ID);
    }
}
