using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// What a cloister level drops: its awards, of a drop type (AwardType column).
/// </summary>
public partial class NSysCloisterDropItem : NDataElement
{
    /// <summary>
    /// Awards that carry their drop type.
    /// </summary>
    public class DropAwardList : ArrayList
    {
        public int Type;
    }

    public int Chapter { get; set; }
    public int Level { get; set; }
    public DropAwardList AwardList { get; private set; }

    public NSysCloisterDropItem()
    {
        AwardList = new DropAwardList();
    }

    [NoToLuaAttribute]
    public override void LoadData(NCSVElement pElement)
    {
        base.LoadData(pElement);
        AwardList = new DropAwardList();
        AwardList.AddRange(NCSVHelper.ReadAwards("AwardList", pElement));
        AwardList.Type = NCSVHelper.ReadOneTag<int>("AwardType", pElement, 0);
    }
}
