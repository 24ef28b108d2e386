using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The award for gathering Star_Req stars in a chapter of a level type (Type is a LevelType
/// number); Index is the award's place, from 1.
/// </summary>
public class NSysChapterStarAward : NDataElement
{
    public int Chapter { get; private set; }
    public int Type { get; private set; }
    public int Index { get; private set; }
    public int Star_Req { get; private set; }
    public int Award_Type_1 { get; private set; }
    public int Award_Count_1 { get; private set; }
}
