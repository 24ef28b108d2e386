/*
 * Exposes NLuaViewBase instances to Lua as the type NLuaViewBase, deriving from the already
 * registered NViewBase. Lua can read four members through the getter callbacks and assign two of
 * them through the setters. It can also call Value and RegisterEvent on an instance and compare
 * two instances with ==. Every callback finds the instance in stack slot 1 and catches exceptions,
 * passing them to the Lua instance. Lua code cannot construct instances; it only works on objects
 * pushed to it from C#.
 */
using System;
using LuaInterface;

public class NLuaViewBaseWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("Value", Value),
			new LuaMethod("RegisterEvent", RegisterEvent),
			new LuaMethod("New", _CreateNLuaViewBase),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each LuaField pairs a Lua member name with a getter and an optional setter.
		// GameObjectsMap and LuaInstanceIDs have a null setter, so Lua can read them but cannot
		// assign them.
		LuaField[] fields = new LuaField[]{
			new LuaField("GameObjects", get_GameObjects, set_GameObjects),
			new LuaField("LuaScripts", get_LuaScripts, set_LuaScripts),
			new LuaField("GameObjectsMap", get_GameObjectsMap, null),
			new LuaField("LuaInstanceIDs", get_LuaInstanceIDs, null),
		};

		// Passing typeof(NViewBase) as the base lets lookups fall through to members registered
		// for that type.
		LuaScriptMgr.RegisterLib(L, "NLuaViewBase", typeof(NLuaViewBase), regs, fields, typeof(NViewBase));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNLuaViewBase(IntPtr L)
	{
		LuaDLL.luaL_error(L, "NLuaViewBase class does not have a constructor function");
		return 0;
	}

	static Type classType = typeof(NLuaViewBase);

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GameObjects(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NLuaViewBase obj = (NLuaViewBase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameObjects");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameObjects on a nil value");
				}
			}

			LuaScriptMgr.PushArray(L, obj.GameObjects);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LuaScripts(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NLuaViewBase obj = (NLuaViewBase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name LuaScripts");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index LuaScripts on a nil value");
				}
			}

			LuaScriptMgr.PushArray(L, obj.LuaScripts);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GameObjectsMap(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NLuaViewBase obj = (NLuaViewBase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameObjectsMap");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameObjectsMap on a nil value");
				}
			}

			// GameObjectsMap is pushed with PushObject, as a single object rather than an array.
			LuaScriptMgr.PushObject(L, obj.GameObjectsMap);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LuaInstanceIDs(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NLuaViewBase obj = (NLuaViewBase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name LuaInstanceIDs");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index LuaInstanceIDs on a nil value");
				}
			}

			LuaScriptMgr.PushArray(L, obj.LuaInstanceIDs);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GameObjects(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NLuaViewBase obj = (NLuaViewBase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameObjects");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameObjects on a nil value");
				}
			}

			UnityEngine.GameObject[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
			obj.GameObjects = arg0;
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LuaScripts(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NLuaViewBase obj = (NLuaViewBase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name LuaScripts");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index LuaScripts on a nil value");
				}
			}

			// The LuaScripts setter expects elements convertible to NLuaWidgetBase.
			NLuaWidgetBase[] arg0 = LuaScriptMgr.GetArrayObject<NLuaWidgetBase>(L, 3);
			obj.LuaScripts = arg0;
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Value(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetUnityObjectSelf reads the instance the method is called on from slot 1. The key
			// string in slot 2 is looked up, and the result of any type is pushed with
			// PushVarObject.
			NLuaViewBase obj = (NLuaViewBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NLuaViewBase");
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Object o = obj.Value(arg0);
			LuaScriptMgr.PushVarObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RegisterEvent(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NLuaViewBase obj = (NLuaViewBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NLuaViewBase");
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// Slot 3 must be a Lua function. It is passed to NLuaViewBase.RegisterEvent together
			// with the event name from slot 2.
			LuaInterface.LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
			obj.RegisterEvent(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			bool o = arg0 == arg1;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
