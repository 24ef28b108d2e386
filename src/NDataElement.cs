using System;
using System.Collections.Generic;
using NDataHelper;

/// <summary>
/// One row of a config table: its ID and name, and the row it was read from.
/// </summary>
public class NDataElement
{
    protected int m_iID;

    protected string m_sElementName = string.Empty;

    /// <summary>
    /// The row as read, for the tables that take their values in Parse.
    /// </summary>
    protected ElementInfo value;

    public int ID
    {
        get { return m_iID; }
        set { m_iID = value; }
    }

    public string ElementName
    {
        get { return m_sElementName; }
        set { m_sElementName = value; }
    }

    /// <summary>
    /// Fills every property that has a setter from the column of its name (ID and ElementName
    /// among them), then lets the row read the rest in Parse.
    /// </summary>
    [NoToLuaAttribute]
    public virtual void LoadData(NCSVElement pElement)
    {
        NCSVHelper.ReadColumns(this, pElement);
        ElementInfo pInfo = pElement;
        Parse(ref pInfo);
    }

    [NoToLuaAttribute]
    public virtual NCSVElement SaveData()
    {
        NCSVElement pElement = new NCSVElement();
        NCSVHelper.AddTag("ID", m_iID, pElement);
        NCSVHelper.AddTag("ElementName", m_sElementName, pElement);
        return pElement;
    }

    /// <summary>
    /// Merges the items of an array into a list, skipping empty and repeated ones.
    /// </summary>
    protected static void AddList(string[] pArray, ref List<string> pList)
    {
        foreach (string sItem in pArray)
        {
            if (!string.IsNullOrEmpty(sItem) && !pList.Contains(sItem))
            {
                pList.Add(sItem);
            }
        }
    }

    /// <summary>
    /// A ';' separated cell as an array.
    /// </summary>
    protected static string[] String2Array(string sValue)
    {
        return NCSVHelper.ToArray<string>(sValue, ';');
    }

    [NoToLuaAttribute]
    public virtual bool Parse(ref ElementInfo elementInfo)
    {
        value = elementInfo;
        return true;
    }
}
