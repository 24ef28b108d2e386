/*
 * Builds the wishing well table from its CSV: rows are grouped by currency type into Data, and
 * each wish is filed by its ordinal under that currency.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public static class NSysWishingWellCSVListLoadHelper
{
    /// <summary>
    /// Reads NConstValue.SysWishingWell: one row per currency (Type) and wish (Times), with the
    /// columns of CurrencyOnceExchangeInfo.
    /// </summary>
    public static NSysWishingWellList LoadCSV()
    {
        NSysWishingWellList pList = new NSysWishingWellList();
        foreach (NCSVElement pRow in NCSVHelper.ReadResource(NConstValue.SysWishingWell))
        {
            int iType = NCSVHelper.ReadOneTag<int>("Type", pRow, 0);
            CurrencyExchangeInfo pInfo = pList.GetCurrencyExchangeInfo(iType);
            // A new currency is stored in Data before its first wish, so later rows of that type
            // find it.
            if (pInfo == null)
            {
                pInfo = new CurrencyExchangeInfo();
                pList.Data[iType] = pInfo;
            }
            CurrencyOnceExchangeInfo pOnce = new CurrencyOnceExchangeInfo();
            NCSVHelper.ReadColumns(pOnce, pRow);
            // When a type and its times repeat, the last row read is kept.
            pInfo.Data[NCSVHelper.ReadOneTag<int>("Times", pRow, 0)] = pOnce;
        }
        return pList;
    }
}
