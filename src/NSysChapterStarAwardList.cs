/*
 * Table of chapter star awards; the lookup returns the first row matching chapter, type and index,
 * or null.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class NSysChapterStarAwardList : NData<NSysChapterStarAward>
{
    public NSysChapterStarAward GetSingleChapterStarAward(int iChapter, int iType, int iIndex)
    {
        return m_pElementList.Find(p => p.Chapter == iChapter && p.Type == iType && p.Index == iIndex);
    }
}
