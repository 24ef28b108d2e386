using System.Collections.Generic;
using com.norbelio.common.proto.client;

/// <summary>
/// The wishing well: how many wishes the player made today for each currency (WishingWellInfo:
/// Type, Count), against the wishes the well table offers.
/// </summary>
public class NDataWishingWellPackage : NDataPackage
{
    private Dictionary<int, int> m_todayCounts = new Dictionary<int, int>();

    public NDataWishingWellPackage()
    {
    }

    protected override void RequestData()
    {
        NRequest.RequestWishingWellInfo();
    }

    public void SyncWishingWellInfo(IList<WishingWellInfo> infos)
    {
        m_todayCounts.Clear();
        for (int i = 0; i < infos.Count; i++)
        {
            m_todayCounts[infos[i].Type] = infos[i].Count;
        }
        SetData(m_todayCounts);
    }

    /// <summary>
    /// The player level from which the well opens.
    /// </summary>
    public int WishingWellOpenLevel
    {
        get
        {
            NFunctionInfo function = NGlobal.FunctionList[(int)EFunctionType.WishingWell];
            return function != null ? function.RankLimit : 0;
        }
    }

    public bool IsOpenWishingWell()
    {
        return NGlobal.MGame.playerInfo.Level >= WishingWellOpenLevel;
    }

    /// <summary>
    /// The VIP level the first wish of the currency asks.
    /// </summary>
    public int GetOneCurrencyTypeOpenLevel(int type)
    {
        CurrencyOnceExchangeInfo first = NGlobal.SysWishingWellList.GetCurrencyOnceExchangeInfo(type, 1);
        return first != null ? first.VipLimit : 0;
    }

    public int GetTodayExchangeCount(int type)
    {
        int count;
        return m_todayCounts.TryGetValue(type, out count) ? count : 0;
    }

    public void AddTodayExchangeCount(int type)
    {
        m_todayCounts[type] = GetTodayExchangeCount(type) + 1;
    }

    /// <summary>
    /// True when the next wish of some currency costs no diamonds and the player may make it.
    /// </summary>
    public bool HasFreeCount()
    {
        if (!IsOpenWishingWell())
        {
            return false;
        }
        foreach (int type in NGlobal.SysWishingWellList.Data.Keys)
        {
            CurrencyOnceExchangeInfo next = NGlobal.SysWishingWellList.GetCurrencyOnceExchangeInfo(type, GetTodayExchangeCount(type) + 1);
            if (next != null && next.CostDiamon == 0 && NGlobal.MGame.Vip.VipLevel >= next.VipLimit)
            {
                return true;
            }
        }
        return false;
    }
}
