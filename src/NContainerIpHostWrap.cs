/// <summary>
/// Exposes NContainerIpHost to Lua as a library whose base is NViewContainerBase. Register binds
/// Lua names to static callbacks: New raises a Lua error, GetClassType pushes the cached Type, the
/// Instance field reads the static instance, and __eq compares two Unity objects. The Instance
/// getter and __eq store any exception as pending on the Lua state and return zero results.
/// </summary>
public class NContainerIpHostWrap
{
	public NContainerIpHostWrap()
	{
	}
	private static System.Type classType = typeof(NContainerIpHost);
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]{new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateNContainerIpHost)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)), new LuaMethod("__eq", new LuaInterface.LuaCSFunction(Lua_Eq))};
		LuaField[] fields = new LuaField[]{new LuaField("Instance", new LuaInterface.LuaCSFunction(get_Instance), null)};
		LuaScriptMgr.RegisterLib(L, "NContainerIpHost", typeof(NContainerIpHost), methods, fields, typeof(NViewContainerBase));
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateNContainerIpHost(System.IntPtr L)
	{
		// luaL_error raises a Lua error, so scripts cannot create instances through New.
		LuaInterface.LuaDLL.luaL_error(L, "NContainerIpHost class does not have a constructor function");
		return 0;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Instance(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, (UnityEngine.Object)NContainerIpHost.Instance);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_Eq(System.IntPtr L)
	{
		try
		{
			// Checks that exactly two arguments were passed before reading the stack.
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			// Uses Unity's overloaded ==, so a destroyed object equals null; two values that are
			// not UnityEngine.Object both become null through as and compare equal.
			bool isEqual = left == right;
			LuaScriptMgr.Push(L, isEqual);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
