using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Hooks Lua functions into UI event lists (a button's onClick, a tween's onFinished...): when the
/// list runs, the function is called with its table.
/// </summary>
public class NLuaEventRegister : MonoBehaviour
{
    private readonly List<LuaBase> m_luaRefs = new List<LuaBase>();

    public void RegisterEvent(List<EventDelegate> events, LuaTable luaObject, LuaFunction luaFunction)
    {
        m_luaRefs.Add(luaObject);
        m_luaRefs.Add(luaFunction);
        EventDelegate.Add(events, delegate()
        {
            if (this != null)
            {
                luaFunction.Call(luaObject);
            }
        });
    }

    private void OnDestroy()
    {
        foreach (LuaBase luaRef in m_luaRefs)
        {
            if (luaRef != null)
            {
                luaRef.Dispose();
            }
        }
        m_luaRefs.Clear();
    }
}
