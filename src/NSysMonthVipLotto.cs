using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The VIP lottery awards of a date (a Day of 0 covers the whole month).
/// </summary>
public class NSysMonthVipLotto : NDataElement
{
    public int Year { get; private set; }
    public int Month { get; private set; }
    public int Day { get; private set; }
    public ArrayList AwardList { get; private set; }

    public NSysMonthVipLotto()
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
