using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A first-purchase or celebration reward: the day it opens, its kind (Type 0 first purchase, 1 end
/// reward), its goal and its awards; Index orders the rewards of one day.
/// </summary>
public partial class NSysCeremony : NDataElement
{
    public int SortLine { get; private set; }
    public int DayOpen { get; private set; }
    public int Type { get; private set; }
    public int GoalId { get; private set; }
    public int Target { get; private set; }
    public int Index { get; private set; }
    public ArrayList AwardList { get; private set; }

    public NSysCeremony()
    {
        AwardList = new ArrayList();
    }

    [NoToLuaAttribute]
    public override void LoadData(NCSVElement pElement)
    {
        base.LoadData(pElement);
        AwardList = NCSVHelper.ReadAwards("AwardList", pElement);
    }
}
