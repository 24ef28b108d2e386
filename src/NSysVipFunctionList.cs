using System;
using System.Collections;
using System.Collections.Generic;

public class NSysVipFunctionList : NData<NSysVipFunction>
{
    /// <summary>
    /// The row of a VIP level and function type, or null.
    /// </summary>
    public NSysVipFunction VipFunction(int iVipLevel, int iType)
    {
        return m_pElementList.Find(p => p.VipLevel == iVipLevel && p.VipType == iType);
    }

    /// <summary>
    /// The lowest VIP level that opens a function type, or -1.
    /// </summary>
    public int VipFunctionUnLock(int iType)
    {
        int iLevel = -1;
        foreach (NSysVipFunction pFunction in m_pElementList)
        {
            if (pFunction.VipType == iType && pFunction.UnLock && (iLevel < 0 || pFunction.VipLevel < iLevel))
            {
                iLevel = pFunction.VipLevel;
            }
        }
        return iLevel;
    }

    public bool VipFunctionUnLock(int iVipLevel, int iType)
    {
        NSysVipFunction pFunction = VipFunction(iVipLevel, iType);
        return pFunction != null && pFunction.UnLock;
    }
}
