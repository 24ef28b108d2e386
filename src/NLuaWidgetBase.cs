using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

/// <summary>
/// A widget run by Lua. m_luaClass names a global Lua table (a dotted name reaches into tables)
/// whose functions run the widget, each called with the widget as its first argument:
/// Awake(self) when it wakes, Event(self, ...) and Enabled(self, enabled) when C# or another
/// script calls them. GameObjects and LuaScripts are the objects and the child widgets the script
/// works with; GameObjectsMap finds the objects by name.
/// </summary>
public class NLuaWidgetBase : MonoBehaviour
{
    public string m_luaClass;
    public GameObject[] GameObjects;
    public NLuaWidgetBase[] LuaScripts;

    private readonly ObjectsMap m_objectsMap = new ObjectsMap();

    public Dictionary<string, GameObject> GameObjectsMap
    {
        get { return m_objectsMap.Of(GameObjects); }
    }

    public int InstanceID
    {
        get { return GetInstanceID(); }
    }

    public int[] LuaInstanceIDs
    {
        get { return InstanceIDs(LuaScripts); }
    }

    protected virtual void Awake()
    {
        CallLua(this, m_luaClass, "Awake");
    }

    public void Event(params object[] args)
    {
        CallLua(this, m_luaClass, "Event", args);
    }

    public void Enabled(bool enabled)
    {
        CallLua(this, m_luaClass, "Enabled", enabled);
    }

    /// <summary>
    /// Calls luaClass.function(self, args...); nothing without a Lua class or a Lua state, or when
    /// the class has no such function (a class defines only the calls it answers, as a script
    /// defines only the Unity messages it takes).
    /// </summary>
    internal static object[] CallLua(object self, string luaClass, string function, params object[] args)
    {
        if (string.IsNullOrEmpty(luaClass) || LuaScriptMgr.Instance == null)
        {
            return null;
        }
        LuaFunction call = LuaScriptMgr.Instance.GetLuaFunction(luaClass + "." + function);
        if (call == null)
        {
            return null;
        }
        object[] all = new object[args.Length + 1];
        all[0] = self;
        args.CopyTo(all, 1);
        try
        {
            return call.Call(all);
        }
        finally
        {
            call.Dispose();
        }
    }

    internal static int[] InstanceIDs(NLuaWidgetBase[] scripts)
    {
        if (scripts == null)
        {
            return new int[0];
        }
        int[] ids = new int[scripts.Length];
        for (int i = 0; i < scripts.Length; i++)
        {
            ids[i] = scripts[i] != null ? scripts[i].InstanceID : 0;
        }
        return ids;
    }

    /// <summary>
    /// Objects by name, made again when the array changes.
    /// </summary>
    internal sealed class ObjectsMap
    {
        private GameObject[] m_objects;
        private Dictionary<string, GameObject> m_map;

        public Dictionary<string, GameObject> Of(GameObject[] objects)
        {
            if (m_map == null || objects != m_objects)
            {
                m_objects = objects;
                m_map = new Dictionary<string, GameObject>();
                if (objects != null)
                {
                    foreach (GameObject go in objects)
                    {
                        if (go != null)
                        {
                            m_map[go.name] = go;
                        }
                    }
                }
            }
            return m_map;
        }
    }

    /// <summary>
    /// Lua functions registered for keys of an event tree, called with the key and the value.
    /// </summary>
    internal sealed class LuaEvents
    {
        private readonly Object m_owner;
        private readonly Dictionary<string, LuaFunction> m_functions = new Dictionary<string, LuaFunction>();

        public LuaEvents(Object owner)
        {
            m_owner = owner;
        }

        public void Register(NTreeRoot root, string eventKey, LuaFunction function)
        {
            if (root == null || string.IsNullOrEmpty(eventKey) || function == null)
            {
                return;
            }
            LuaFunction old;
            if (m_functions.TryGetValue(eventKey, out old))
            {
                old.Dispose();
            }
            else
            {
                root.AddListener(eventKey, Call);
            }
            m_functions[eventKey] = function;
        }

        private void Call(string eventKey, object data)
        {
            LuaFunction function;
            if (m_owner != null && m_functions.TryGetValue(eventKey, out function))
            {
                function.Call(eventKey, data);
            }
        }

        public void Dispose()
        {
            foreach (LuaFunction function in m_functions.Values)
            {
                function.Dispose();
            }
            m_functions.Clear();
        }
    }
}
