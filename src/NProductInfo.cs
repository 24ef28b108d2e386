using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A product of the shop for real money, on a channel: its price (RMB), the diamonds it gives (and
/// DiamondOffset more while bought fewer than LimitTimes times), whether it is a monthly or
/// lifelong card, its texts and icons.
/// </summary>
public class NProductInfo : NDataElement
{
    public string Channel { get; private set; }
    public string ProductId { get; private set; }
    public string ProductName { get; private set; }
    public float RMB { get; private set; }
    public int Diamond { get; private set; }
    public int DiamondOffset { get; private set; }
    public int LimitTimes { get; private set; }
    public bool MonthlyCard { get; private set; }
    public bool LifeLongCard { get; private set; }
    public string Desc1 { get; private set; }
    public string Desc2 { get; private set; }
    public string IconResourceName { get; private set; }
    public string CornerResourceName { get; private set; }

    public NProductInfo()
    {
        Channel = ProductId = ProductName = Desc1 = Desc2 = IconResourceName = CornerResourceName = string.Empty;
    }
}
