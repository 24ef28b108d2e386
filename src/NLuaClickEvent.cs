using LuaInterface;
using UnityEngine;

/// <summary>
/// A click on this object calls the Lua function given to AddClick, with its table, and, once
/// RegisterCallback has hooked it, the C# Callback.
/// </summary>
public class NLuaClickEvent : MonoBehaviour
{
    public Callback Callback;

    private LuaTable m_luaObject;
    private LuaFunction m_luaFunction;

    public void AddClick(LuaTable luaObject, LuaFunction luaFunction)
    {
        if (m_luaFunction == null)
        {
            UIEventListener.Get(gameObject).onClick += OnLuaClick;
        }
        Dispose();
        m_luaObject = luaObject;
        m_luaFunction = luaFunction;
    }

    public void RegisterCallback()
    {
        UIEventListener.Get(gameObject).onClick += OnCallbackClick;
    }

    private void OnLuaClick(GameObject go)
    {
        if (m_luaFunction != null)
        {
            m_luaFunction.Call(m_luaObject);
        }
    }

    private void OnCallbackClick(GameObject go)
    {
        if (Callback != null)
        {
            Callback();
        }
    }

    private void Dispose()
    {
        if (m_luaObject != null)
        {
            m_luaObject.Dispose();
        }
        if (m_luaFunction != null)
        {
            m_luaFunction.Dispose();
        }
    }

    private void OnDestroy()
    {
        Dispose();
    }
}
