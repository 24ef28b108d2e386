using System;
using System.Collections;
using System.Collections.Generic;

public static class NSysVipFunctionDataLoadHelper
{
    /// <summary>
    /// Reads NConstValue.SysVipFunction, the file of NSysVipFunctionList, into the by-type form.
    /// </summary>
    public static NSysVipFunctionData LoadCSV()
    {
        NSysVipFunctionData pData = new NSysVipFunctionData();
        NSysVipFunctionList pList = NLoadResource.ReadBytes<NSysVipFunction, NSysVipFunctionList>(NConstValue.SysVipFunction);
        foreach (NSysVipFunction pFunction in pList.ElementList)
        {
            pData.Add(pFunction);
        }
        return pData;
    }
}
