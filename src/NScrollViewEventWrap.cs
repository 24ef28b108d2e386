/*
 * Exposes the MonoBehaviour NScrollViewEvent to Lua with one read-write field holding a
 * UIDragScrollView, plus GetClassType and an equality hook. New is registered only to raise a Lua
 * error, so scripts work with existing Unity objects rather than constructing them. The __eq entry
 * makes Lua's == on these objects use Unity's object comparison.
 */
using UnityEngine;
using System;
using LuaInterface;

public class NScrollViewEventWrap
{
	static Type classType = typeof(NScrollViewEvent);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateNScrollViewEvent),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_pUIDragScrollView", get_m_pUIDragScrollView, set_m_pUIDragScrollView),
		};

		LuaScriptMgr.RegisterLib(L, "NScrollViewEvent", typeof(NScrollViewEvent), regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNScrollViewEvent(IntPtr L)
	{
		// Unity components cannot be created with new; they are added to a GameObject, so
		// construction from script is refused outright.
		LuaDLL.luaL_error(L, "NScrollViewEvent class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_pUIDragScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NScrollViewEvent obj = (NScrollViewEvent)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_pUIDragScrollView");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_pUIDragScrollView on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.m_pUIDragScrollView);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_pUIDragScrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NScrollViewEvent obj = (NScrollViewEvent)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_pUIDragScrollView");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_pUIDragScrollView on a nil value");
				}
			}

			// The value in slot 3 is converted as a UIDragScrollView through GetUnityObject, the
			// Unity-object path, rather than through the plain number read used for simple fields.
			obj.m_pUIDragScrollView = (UIDragScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIDragScrollView));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The as casts turn anything that is not a UnityEngine.Object into null.
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			// Unity's overloaded == is used, so a destroyed object compares equal to null, and two
			// values that both became null above compare equal.
			bool o = obj1 == obj2;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
