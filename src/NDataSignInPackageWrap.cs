using System;
using LuaInterface;

/// <summary>
/// Exposes NDataSignInPackage to Lua, with NDataPackage as its base: scripts read the sign-ins of
/// today and the sign-ins in all (the lobby map's sign-in marker).
/// </summary>
public class NDataSignInPackageWrap
{
	private readonly static Type classType = typeof(NDataSignInPackage);

	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("SignTimes", get_SignTimes, null),
			new LuaField("SignInAll", get_SignInAll, null),
		};

		LuaScriptMgr.RegisterLib(L, "NDataSignInPackage", classType, methods, fields, typeof(NDataPackage));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SignTimes(IntPtr L)
	{
		return Get(L, package => package.SignTimes);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SignInAll(IntPtr L)
	{
		return Get(L, package => package.SignInAll);
	}

	private static int Get(IntPtr L, Func<NDataSignInPackage, int> field)
	{
		try
		{
			NDataSignInPackage self = (NDataSignInPackage)LuaScriptMgr.GetLuaObject(L, 1);
			LuaScriptMgr.Push(L, field(self));
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
