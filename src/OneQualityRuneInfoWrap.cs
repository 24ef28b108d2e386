/*
 * Makes OneQualityRuneInfo callable from Lua under the same name, with object as its base type and
 * no exposed fields. Lua code creates an instance with New, reads a RuneInfo by integer key
 * through GetOneRuneInfo and writes one with UpdateRuneInfo. GetClassType returns the wrapped
 * Type. Every callback is static and marked for native invocation, and takes the Lua state pointer
 * L. Its int return is the number of values it pushed for Lua.
 */
using System;
using LuaInterface;

public class OneQualityRuneInfoWrap
{
	public OneQualityRuneInfoWrap()
	{
	}

	/// <summary>
	/// Set once, so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(OneQualityRuneInfo);
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetOneRuneInfo", GetOneRuneInfo),
			new LuaMethod("UpdateRuneInfo", UpdateRuneInfo),
			new LuaMethod("New", _CreateOneQualityRuneInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "OneQualityRuneInfo", typeof(OneQualityRuneInfo), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateOneQualityRuneInfo(IntPtr L)
	{
		// lua_gettop gives the argument count. With one or more arguments, New fails with an error
		// naming the method.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			OneQualityRuneInfo obj = new OneQualityRuneInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: OneQualityRuneInfo.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOneRuneInfo(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			OneQualityRuneInfo obj = (OneQualityRuneInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "OneQualityRuneInfo");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			RuneInfo o = obj.GetOneRuneInfo(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateRuneInfo(IntPtr L)
	{
		try
		{
			// Three slots are expected: the instance, the integer key and the RuneInfo. Any other
			// count throws and is handled by the catch below.
			LuaScriptMgr.CheckArgsCount(L, 3);
			OneQualityRuneInfo obj = (OneQualityRuneInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "OneQualityRuneInfo");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			RuneInfo arg1 = (RuneInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(RuneInfo));
			obj.UpdateRuneInfo(arg0, arg1);
			// Returns 0 because UpdateRuneInfo gives nothing back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
