/*
 * Exposes NForestRoot to Lua with MonoBehaviour as the parent type and no fields. It offers a
 * static Broadcast call, GetClassType and a __eq callback, plus a New that always raises an error.
 * Exceptions from Broadcast and __eq go to the Lua runtime's pending-exception slot.
 */
using System;
using LuaInterface;

public class NForestRootWrap
{
	public NForestRootWrap()
	{
	}

	private static Type classType = typeof(NForestRoot);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Broadcast", Broadcast),
			new LuaMethod("New", _CreateNForestRoot),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};

		LuaField[] fields = new LuaField[0];

		LuaScriptMgr.RegisterLib(L, "NForestRoot", typeof(NForestRoot), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNForestRoot(IntPtr L)
	{
		LuaDLL.luaL_error(L, "NForestRoot class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Broadcast(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Broadcast is static, so slot 1 holds no instance. The string comes from slot 1, and
			// the payload, which may be any Lua value, comes from slot 2.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.Object arg1 = LuaScriptMgr.GetVarObject(L, 2);
			NForestRoot.Broadcast(arg0,arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// As in the other equality callbacks, values that are not Unity objects become null
			// before Unity's == operator compares them.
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
