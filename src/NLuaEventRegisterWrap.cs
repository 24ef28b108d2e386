/*
 * Exposes NLuaEventRegister, a MonoBehaviour, to Lua with one method, RegisterEvent, alongside the
 * standard New, GetClassType and __eq entries. RegisterEvent takes a .NET list of EventDelegate, a
 * Lua table and a Lua function from the Lua stack and passes them unchanged to the component.
 * Errors inside the wrappers are recorded as pending exceptions on the shared Lua instance instead
 * of propagating.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

public class NLuaEventRegisterWrap
{
	private static Type classType = typeof(NLuaEventRegister);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("RegisterEvent", RegisterEvent),
			new LuaMethod("New", _CreateNLuaEventRegister),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "NLuaEventRegister", typeof(NLuaEventRegister), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNLuaEventRegister(IntPtr L)
	{
		LuaDLL.luaL_error(L, "NLuaEventRegister class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterEvent(IntPtr L)
	{
		try
		{
            // Four slots are expected: self, the List<EventDelegate> as a wrapped .NET object,
            // then the table and the function, in that order.
            LuaScriptMgr.CheckArgsCount(L, 4);
            NLuaEventRegister obj = (NLuaEventRegister)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NLuaEventRegister");
            List<EventDelegate> arg0 = (List<EventDelegate>)LuaScriptMgr.GetNetObject(L, 2, typeof(List<EventDelegate>));
            LuaTable arg1 = LuaScriptMgr.GetLuaTable(L, 3);
            LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
            obj.RegisterEvent(arg0, arg1, arg2);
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
            // Returns one boolean. Non-Unity operands are turned into null before the comparison.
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
