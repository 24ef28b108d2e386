using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// A config table: its rows in file order, found by ID (when the table keeps IDs) and by name.
/// </summary>
public class NData<T> where T : NDataElement, new()
{
    /// <summary>
    /// Whether rows are found by their ID column; a table's Load may set it before base.Load.
    /// </summary>
    protected bool m_bID = true;

    protected List<T> m_pElementList = new List<T>();

    protected Dictionary<int, NDataElement> m_pIData = new Dictionary<int, NDataElement>();

    protected Dictionary<string, T> m_pSData = new Dictionary<string, T>();

    /// <summary>
    /// The same rows as m_pElementList, for the tables written against a plain list.
    /// </summary>
    protected ArrayList _List = new ArrayList();

    public bool SaveID
    {
        get { return m_bID; }
        set { m_bID = value; }
    }

    public List<T> ElementList
    {
        get { return m_pElementList; }
    }

    /// <summary>
    /// The row with this ID, or null.
    /// </summary>
    public T this[int iID]
    {
        get
        {
            NDataElement pElement;
            return m_pIData.TryGetValue(iID, out pElement) ? pElement as T : null;
        }
    }

    /// <summary>
    /// The row with this element name, or null.
    /// </summary>
    public T this[string sName]
    {
        get
        {
            T pElement;
            return sName != null && m_pSData.TryGetValue(sName, out pElement) ? pElement : null;
        }
    }

    [NoToLuaAttribute]
    public virtual string GetFileName()
    {
        return string.Empty;
    }

    [NoToLuaAttribute]
    public virtual string GetElementTagName()
    {
        return "ROW";
    }

    /// <summary>
    /// Adds the rows of a table's text to this table.
    /// </summary>
    [NoToLuaAttribute]
    public virtual void Load(string sCSVString)
    {
        foreach (NCSVElement pRow in NCSVHelper.ReadTable(sCSVString))
        {
            T pElement = new T();
            pElement.LoadData(pRow);
            m_pElementList.Add(pElement);
        }
        RefreshElement();
    }

    /// <summary>
    /// Writes the rows to a file in the form Load reads.
    /// </summary>
    public void Save(string sPath)
    {
        List<NCSVElement> pRows = new List<NCSVElement>();
        foreach (T pElement in m_pElementList)
        {
            pRows.Add(pElement.SaveData());
        }
        File.WriteAllText(sPath, NCSVHelper.WriteTable(pRows));
    }

    public void AddElement(T pElement)
    {
        m_pElementList.Add(pElement);
        RefreshElement();
    }

    public void DeleteElement(T pElement)
    {
        m_pElementList.Remove(pElement);
        RefreshElement();
    }

    /// <summary>
    /// Rebuilds the lookups from the row list after it changed; on a repeated ID or name the
    /// later row wins.
    /// </summary>
    public void RefreshElement()
    {
        m_pIData.Clear();
        m_pSData.Clear();
        _List.Clear();
        foreach (T pElement in m_pElementList)
        {
            if (m_bID)
            {
                m_pIData[pElement.ID] = pElement;
            }
            if (!string.IsNullOrEmpty(pElement.ElementName))
            {
                m_pSData[pElement.ElementName] = pElement;
            }
            _List.Add(pElement);
        }
    }
}
