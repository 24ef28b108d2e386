using System;
using System.Collections.Generic;

/// <summary>
/// The items that compose the item of this ID.
/// </summary>
public class NSysItemConfig : NDataElement
{
    public List<int> SubItem { get; private set; }

    public NSysItemConfig()
    {
        SubItem = new List<int>();
    }
}
