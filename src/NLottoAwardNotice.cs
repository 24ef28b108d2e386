using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Awards of a lottery (LottoType) that are announced to everyone when won.
/// </summary>
public class NLottoAwardNotice : NDataElement
{
    public int LottoType { get; private set; }
    public ArrayList AwardList { get; private set; }

    public NLottoAwardNotice()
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
