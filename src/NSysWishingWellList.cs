using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The wishing well: the wishes of each currency (Type), by currency.
/// </summary>
public class NSysWishingWellList
{
    public Dictionary<int, CurrencyExchangeInfo> Data { get; set; }

    public NSysWishingWellList()
    {
        Data = new Dictionary<int, CurrencyExchangeInfo>();
    }

    public CurrencyExchangeInfo GetCurrencyExchangeInfo(int iType)
    {
        CurrencyExchangeInfo pInfo;
        return Data.TryGetValue(iType, out pInfo) ? pInfo : null;
    }

    public CurrencyOnceExchangeInfo GetCurrencyOnceExchangeInfo(int iType, int iTimes)
    {
        CurrencyExchangeInfo pInfo = GetCurrencyExchangeInfo(iType);
        return pInfo != null ? pInfo.GetOnceExchangeInfo(iTimes) : null;
    }

    /// <summary>
    /// The price of the times-th wish of a currency, or 0 when there is no such wish.
    /// </summary>
    public int GetCostDiamondCount(int iType, int iTimes)
    {
        CurrencyOnceExchangeInfo pInfo = GetCurrencyOnceExchangeInfo(iType, iTimes);
        return pInfo != null ? pInfo.CostDiamon : 0;
    }
}
