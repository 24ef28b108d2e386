using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The wishes of one currency at the wishing well, by how many times it has been wished (from 1).
/// </summary>
public class CurrencyExchangeInfo
{
    public Dictionary<int, CurrencyOnceExchangeInfo> Data { get; set; }

    public CurrencyExchangeInfo()
    {
        Data = new Dictionary<int, CurrencyOnceExchangeInfo>();
    }

    public CurrencyOnceExchangeInfo GetOnceExchangeInfo(int iTimes)
    {
        CurrencyOnceExchangeInfo pInfo;
        return Data.TryGetValue(iTimes, out pInfo) ? pInfo : null;
    }
}
