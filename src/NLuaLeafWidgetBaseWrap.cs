/*
 * Exposes NLuaLeafWidgetBase to Lua, with NLuaWidgetBase as the base type and three instance
 * methods that work through string keys. Push sends a key and a Lua value to the component. Value
 * reads a value back by key and pushes it as a Lua value. RegisterEvent binds a Lua function to a
 * named event. New always raises an error, and the wrappers that read arguments catch managed
 * exceptions, record them on the shared Lua instance and then return no results.
 */
using System;
using LuaInterface;

public class NLuaLeafWidgetBaseWrap
{
	private static Type classType = typeof(NLuaLeafWidgetBase);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Push", Push),
			new LuaMethod("Value", Value),
			new LuaMethod("RegisterEvent", RegisterEvent),
			new LuaMethod("New", _CreateNLuaLeafWidgetBase),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "NLuaLeafWidgetBase", typeof(NLuaLeafWidgetBase), regs, fields, typeof(NLuaWidgetBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNLuaLeafWidgetBase(IntPtr L)
	{
		LuaDLL.luaL_error(L, "NLuaLeafWidgetBase class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Push(IntPtr L)
	{
		try
		{
            LuaScriptMgr.CheckArgsCount(L, 3);
            NLuaLeafWidgetBase obj = (NLuaLeafWidgetBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NLuaLeafWidgetBase");
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            // The value slot is read as a plain object rather than checked against one type.
            object arg1 = LuaScriptMgr.GetVarObject(L, 3);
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
	static int Value(IntPtr L)
	{
		try
		{
            LuaScriptMgr.CheckArgsCount(L, 2);
            NLuaLeafWidgetBase obj = (NLuaLeafWidgetBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NLuaLeafWidgetBase");
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            // The component's result, of any type, is converted back with PushVarObject. One Lua
            // result is returned on success, and none if an exception was recorded.
            object o = obj.Value(arg0);
            LuaScriptMgr.PushVarObject(L, o);
            return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterEvent(IntPtr L)
	{
		try
		{
            // The slots are self, an event name string and the Lua function to bind.
            LuaScriptMgr.CheckArgsCount(L, 3);
            NLuaLeafWidgetBase obj = (NLuaLeafWidgetBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NLuaLeafWidgetBase");
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
            obj.RegisterEvent(arg0, arg1);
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
            UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
            UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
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
