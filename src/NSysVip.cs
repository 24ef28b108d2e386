using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A VIP level: the recharge it takes, the price of its gift pack and the pack's awards (Awards
/// column; VipAward holds their item IDs).
/// </summary>
public class NSysVip : NDataElement
{
    public int VipLevel { get; private set; }
    public int RMB { get; private set; }
    public int Buy_OriginalRmb { get; private set; }
    public int Buy_SoldRmb { get; private set; }
    public bool CanShowVipAward { get; private set; }
    public int[] VipAward { get; private set; }
    public ArrayList Awards { get; private set; }

    public NSysVip()
    {
        VipAward = new int[0];
        Awards = new ArrayList();
    }

    [NoToLuaAttribute]
    public override void LoadData(NCSVElement pElement)
    {
        base.LoadData(pElement);
        Awards = NCSVHelper.ReadAwards("Awards", pElement);
        VipAward = new int[Awards.Count];
        for (int i = 0; i < Awards.Count; i++)
        {
            VipAward[i] = ((NRewardItemData)Awards[i]).AwardId;
        }
    }
}
