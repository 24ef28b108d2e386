using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// One wish at the wishing well: what it gives (Count), the VIP level it needs and its price in
/// diamonds.
/// </summary>
public class CurrencyOnceExchangeInfo
{
    public int Count { get; set; }
    public int VipLimit { get; set; }
    public int CostDiamon { get; set; }
}
