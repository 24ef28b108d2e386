/*
 * Registers NLuaEventListener with Lua, with NLuaWidgetBase as the base type and no methods or
 * fields of its own. Only the error-raising New, GetClassType (which pushes the cached Type) and
 * __eq are listed.
 */
using System;
using LuaInterface;

public class NLuaEventListenerWrap
{
	private static Type classType = typeof(NLuaEventListener);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateNLuaEventListener),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "NLuaEventListener", typeof(NLuaEventListener), regs, fields, typeof(NLuaWidgetBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNLuaEventListener(IntPtr L)
	{
		LuaDLL.luaL_error(L, "NLuaEventListener class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		try
		{
            LuaScriptMgr.CheckArgsCount(L, 2);
            UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
            UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
            // Both operands are cast with as, so anything that is not a UnityEngine.Object is
            // compared as null under Unity's equality operator.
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
