using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A shop slot (by the shop item ID) and the item it sells.
/// </summary>
public class NSysShopPoolList : NDataElement
{
    public int shop_Item_ID { get; private set; }
}
