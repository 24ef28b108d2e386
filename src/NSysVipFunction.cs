using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// What a VIP level gives for one kind of function (VipType): whether it is open and up to three
/// counts.
/// </summary>
public class NSysVipFunction : NDataElement
{
    public int VipLevel { get; private set; }
    public int VipType { get; private set; }
    public bool UnLock { get; private set; }
    public int Count1 { get; private set; }
    public int Count2 { get; private set; }
    public int Count3 { get; private set; }
}
