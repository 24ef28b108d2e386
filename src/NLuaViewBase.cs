using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

/// <summary>
/// A view run by Lua: the functions of the Lua table named by m_luaClass are called with the view
/// as first argument — Awake(self), OpenPanel(self, panelData), ClosePanel(self),
/// RefreshPanel(self). RegisterEvent hooks a Lua function(key, value) to a key of the view's tree.
/// GameObjects and LuaScripts are the objects and the Lua widgets the script works with.
/// </summary>
public class NLuaViewBase : NViewBase
{
    public string m_luaClass;
    public GameObject[] GameObjects;
    public NLuaWidgetBase[] LuaScripts;

    private readonly NLuaWidgetBase.ObjectsMap m_objectsMap = new NLuaWidgetBase.ObjectsMap();
    private NLuaWidgetBase.LuaEvents m_events;

    public Dictionary<string, GameObject> GameObjectsMap
    {
        get { return m_objectsMap.Of(GameObjects); }
    }

    public int[] LuaInstanceIDs
    {
        get { return NLuaWidgetBase.InstanceIDs(LuaScripts); }
    }

    /// <summary>
    /// The view's Lua class is the module Game.Panel.&lt;m_luaClass&gt;, loaded before the class is
    /// first called, as UILobbyMap loads its own.
    /// </summary>
    protected override void Awake()
    {
        if (!string.IsNullOrEmpty(m_luaClass))
        {
            LuaScriptMgr.Instance.LoadLuaClass(string.Format("{0}.Panel.{1}", NConstValue.LuaPath, m_luaClass));
        }
        base.Awake();
        CallLua("Awake");
    }

    public override void OpenPanel(NIntent panelData = null)
    {
        base.OpenPanel(panelData);
        CallLua("OpenPanel", panelData);
    }

    public override void ClosePanel()
    {
        CallLua("ClosePanel");
        base.ClosePanel();
    }

    public override void RefreshPanel()
    {
        base.RefreshPanel();
        CallLua("RefreshPanel");
    }

    public object Value(string eventKey)
    {
        return TreeRoot != null ? TreeRoot.Value(eventKey) : null;
    }

    public void RegisterEvent(string eventKey, LuaFunction function)
    {
        if (m_events == null)
        {
            m_events = new NLuaWidgetBase.LuaEvents(this);
        }
        m_events.Register(TreeRoot, eventKey, function);
    }

    private void CallLua(string function, params object[] args)
    {
        NLuaWidgetBase.CallLua(this, m_luaClass, function, args);
    }

    private void OnDestroy()
    {
        if (m_events != null)
        {
            m_events.Dispose();
        }
    }
}
