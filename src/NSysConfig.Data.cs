using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The game's named settings, read from NConstValue.SysConfig when made: a table of Key and Value
/// columns; lists inside a value are separated by '/'.
/// </summary>
public partial class NSysConfig
{
    private Dictionary<string, string> _Dictionary = new Dictionary<string, string>();

    public NSysConfig()
    {
        foreach (NCSVElement pRow in NCSVHelper.ReadResource(NConstValue.SysConfig))
        {
            string sKey = NCSVHelper.ReadOneTag<string>("Key", pRow, string.Empty);
            _Dictionary[sKey] = NCSVHelper.ReadOneTag<string>("Value", pRow, string.Empty);
        }
    }
}
