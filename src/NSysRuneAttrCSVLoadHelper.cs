/*
 * Builds the rune rank tables from the rune attribute CSV, grouping rows by item ID and filing
 * each row's columns under its rank.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public static class NSysRuneAttrCSVLoadHelper
{
    /// <summary>
    /// Reads NConstValue.SysRuneAttr: one row per rune item (ItemId) and rank (Rank), with the
    /// columns of OneRankRuneInfo.
    /// </summary>
    public static NSysRuneAttrList LoadCSV()
    {
        NSysRuneAttrList pList = new NSysRuneAttrList();
        foreach (NCSVElement pRow in NCSVHelper.ReadResource(NConstValue.SysRuneAttr))
        {
            int iItemID = NCSVHelper.ReadOneTag<int>("ItemId", pRow, 0);
            NSysRuneAttr pAttr = pList.GetRuneAttrByItemId(iItemID);
            // The first row of an item creates and registers its holder, and later rows of that
            // item add to it.
            if (pAttr == null)
            {
                pAttr = new NSysRuneAttr();
                pList.AddRuneAttr(iItemID, pAttr);
            }
            OneRankRuneInfo pInfo = new OneRankRuneInfo();
            NCSVHelper.ReadColumns(pInfo, pRow);
            // When an item and rank repeat, the last row read is kept.
            pAttr.AddOneRankRuneInfo(NCSVHelper.ReadOneTag<int>("Rank", pRow, 0), pInfo);
        }
        return pList;
    }
}
