using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A table cell run by Lua: the functions of the Lua table named by m_luaClass are called with
/// the cell as first argument — OnStart(self) and DrawCell(self, index, data), index counted from
/// 0. The cell pushes and reads values in m_treeRoot (by default the nearest NTreeRoot above it).
/// </summary>
public class NLuaTableCell : NTableCell
{
    public string m_luaClass;
    public NTreeRoot m_treeRoot;
    public GameObject[] GameObjects;
    public NLuaWidgetBase[] LuaScripts;

    private NTableView m_tableView;
    private readonly NLuaWidgetBase.ObjectsMap m_objectsMap = new NLuaWidgetBase.ObjectsMap();

    public NTreeRoot TreeRoot
    {
        get
        {
            if (m_treeRoot == null)
            {
                m_treeRoot = NGUITools.FindInParents<NTreeRoot>(gameObject);
            }
            return m_treeRoot;
        }
    }

    /// <summary>
    /// The table the cell is in, unless set otherwise.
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

    public Dictionary<string, GameObject> GameObjectsMap
    {
        get { return m_objectsMap.Of(GameObjects); }
    }

    public int[] LuaInstanceIDs
    {
        get { return NLuaWidgetBase.InstanceIDs(LuaScripts); }
    }

    public override void OnStart()
    {
        NLuaWidgetBase.CallLua(this, m_luaClass, "OnStart");
    }

    public override void DrawCell(int index, object data)
    {
        NLuaWidgetBase.CallLua(this, m_luaClass, "DrawCell", index, data);
    }

    public void Push(string eventKey, object data)
    {
        if (TreeRoot != null)
        {
            TreeRoot.Push(eventKey, data);
        }
    }

    public object Value(string eventKey)
    {
        return TreeRoot != null ? TreeRoot.Value(eventKey) : null;
    }
}
