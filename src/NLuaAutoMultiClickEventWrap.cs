/*
 * Exposes NLuaAutoMultiClickEvent to Lua with a Push method, an m_treeRoot field and an __eq
 * metamethod, passing NLuaWidgetBase as the last RegisterLib argument. Instances cannot be made
 * from Lua because New always raises an error, so any instance used from scripts has to come from
 * the C# side. The receiver and the NTreeRoot value are read with the Unity object helpers rather
 * than the plain .NET ones.
 */
using System;
using LuaInterface;
using UnityEngine;

public class NLuaAutoMultiClickEventWrap
{
	static Type classType = typeof(NLuaAutoMultiClickEvent);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Push", Push),
			new LuaMethod("New", _CreateNLuaAutoMultiClickEvent),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_treeRoot", get_m_treeRoot, set_m_treeRoot),
		};

		LuaScriptMgr.RegisterLib(L, "NLuaAutoMultiClickEvent", typeof(NLuaAutoMultiClickEvent), regs, fields, typeof(NLuaWidgetBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNLuaAutoMultiClickEvent(IntPtr L)
	{
		LuaDLL.luaL_error(L, "NLuaAutoMultiClickEvent class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_treeRoot(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NLuaAutoMultiClickEvent obj = (NLuaAutoMultiClickEvent)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_treeRoot");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_treeRoot on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.m_treeRoot);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_treeRoot(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NLuaAutoMultiClickEvent obj = (NLuaAutoMultiClickEvent)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_treeRoot");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_treeRoot on a nil value");
				}
			}

			// The assigned value in slot 3 is fetched as an NTreeRoot Unity object and replaces
			// the current reference.
			obj.m_treeRoot = (NTreeRoot)LuaScriptMgr.GetUnityObject(L, 3, typeof(NTreeRoot));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Push(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NLuaAutoMultiClickEvent obj = (NLuaAutoMultiClickEvent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NLuaAutoMultiClickEvent");
			// Slot 2 is taken as a string key through GetLuaString, and slot 3 as an arbitrary
			// object.
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Object arg1 = LuaScriptMgr.GetVarObject(L, 3);
			obj.Push(arg0, arg1);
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
			// The as casts turn anything that is not a UnityEngine.Object into null, so two such
			// values compare equal. Between Unity objects, Unity's overloaded == applies, and it
			// also treats a destroyed object as equal to null.
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			bool o = (obj1 == obj2);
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
