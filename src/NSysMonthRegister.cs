using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A day of the monthly sign-in and its awards.
/// </summary>
public class NSysMonthRegister : NDataElement
{
    public int AwardDay { get; private set; }
    public ArrayList AwardList { get; private set; }

    public NSysMonthRegister()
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
