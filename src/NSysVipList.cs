using System;
using System.Collections;
using System.Collections.Generic;

public class NSysVipList : NData<NSysVip>
{
    public NSysVip Vip(int iVipLevel)
    {
        return m_pElementList.Find(p => p.VipLevel == iVipLevel);
    }

    /// <summary>
    /// The gift pack awards of a VIP level; an empty list for an unknown level.
    /// </summary>
    public ArrayList GetVipAwards(int iVipLevel)
    {
        NSysVip pVip = Vip(iVipLevel);
        return pVip != null ? pVip.Awards : new ArrayList();
    }
}
