using System;
using LuaInterface;

/// <summary>
/// Table data made by Lua: the functions of the Lua table named by m_luaClass are called with the
/// data as first argument — InitData(self, data), UpdateData(self, data), CellCount(self) and
/// CellData(self, index), index counted from 0. RegisterEvent hooks a Lua function(key, value) to
/// a key of the view's tree.
/// </summary>
public class NLuaTableData : NTableData
{
    public string m_luaClass;

    private NTableView m_tableView;
    private NLuaWidgetBase.LuaEvents m_events;

    /// <summary>
    /// The table on the same object or above, unless set otherwise.
    /// </summary>
    public NTableView TableView
    {
        get
        {
            if (m_tableView == null)
            {
                m_tableView = NGUITools.FindInParents<NTableView>(gameObject);
            }
            return m_tableView;
        }
        set { m_tableView = value; }
    }

    public int InstanceID
    {
        get { return GetInstanceID(); }
    }

    public override void InitData(object data)
    {
        CallLua("InitData", data);
    }

    public override void UpdateData(object data)
    {
        CallLua("UpdateData", data);
    }

    public override int CellCount()
    {
        object result = CallLua("CellCount");
        return result != null ? Convert.ToInt32(result) : 0;
    }

    public override object CellData(int index)
    {
        return CallLua("CellData", index);
    }

    public void RegisterEvent(string eventKey, LuaFunction function)
    {
        if (m_events == null)
        {
            m_events = new NLuaWidgetBase.LuaEvents(this);
        }
        m_events.Register(TreeRoot, eventKey, function);
    }

    /// <summary>
    /// The first value the Lua function returns.
    /// </summary>
    private object CallLua(string function, params object[] args)
    {
        object[] results = NLuaWidgetBase.CallLua(this, m_luaClass, function, args);
        return results != null && results.Length > 0 ? results[0] : null;
    }

    private void OnDestroy()
    {
        if (m_events != null)
        {
            m_events.Dispose();
        }
    }
}
