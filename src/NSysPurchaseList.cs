using System;
using System.Collections;
using System.Collections.Generic;

public class NSysPurchaseList : NData<SysPurchaseConfig>
{
    /// <summary>
    /// The price of the count-th purchase of a type: the row of that type with the greatest Count
    /// not above count; 0 when there is none.
    /// </summary>
    public int GetPurchase(int iType, int iCount)
    {
        SysPurchaseConfig pBest = null;
        foreach (SysPurchaseConfig pConfig in m_pElementList)
        {
            if (pConfig.Type == iType && pConfig.Count <= iCount && (pBest == null || pConfig.Count > pBest.Count))
            {
                pBest = pConfig;
            }
        }
        return pBest != null ? pBest.Cost : 0;
    }
}
