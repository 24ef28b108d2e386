using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The price in diamonds of the Count-th purchase of a kind of thing (Type), and of the ones after
/// it up to the next row.
/// </summary>
public class SysPurchaseConfig : NDataElement
{
    public int Type { get; private set; }
    public int Count { get; private set; }
    public int Cost { get; private set; }
}
