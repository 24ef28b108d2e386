/// <summary>
/// Makes NDataBehaviorPackage callable from Lua: Register passes four instance methods, a
/// no-argument constructor named New and GetClassType to LuaScriptMgr.RegisterLib, with
/// NDataPackage as the base type and no fields. Each instance binding takes the package from stack
/// slot 1. Integer arguments are read with GetNumber, and object arguments with GetNetObject
/// against the expected type. C# exceptions are caught and stored through SetPendingException, so
/// they do not cross into Lua.
/// </summary>
public class NDataBehaviorPackageWrap
{
	public NDataBehaviorPackageWrap() {}

	static System.Type classType = typeof(NDataBehaviorPackage);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs =
		{
			new LuaMethod("GetActivityItemInfoByItemId", GetActivityItemInfoByItemId), 
			new LuaMethod("AddOrUpdateActivityInfo", AddOrUpdateActivityInfo), 
			new LuaMethod("DeleteActivityInfo", DeleteActivityInfo), 
			new LuaMethod("UpdateBehavior", UpdateBehavior), 
			new LuaMethod("New", _CreateNDataBehaviorPackage), 
			new LuaMethod("GetClassType", GetClassType),
		};

		// Left empty because this package exposes no properties to Lua.
		LuaField[] fields =
		{
		};

		LuaScriptMgr.RegisterLib(L, "NDataBehaviorPackage", typeof(NDataBehaviorPackage), regs, fields, typeof(NDataPackage));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNDataBehaviorPackage(System.IntPtr L)
	{
		// As with the other constructor bindings, only a call with zero arguments creates an
		// instance.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			var obj = new NDataBehaviorPackage();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: NDataBehaviorPackage.New");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetActivityItemInfoByItemId(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataBehaviorPackage obj = (NDataBehaviorPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataBehaviorPackage");
			// The item id arrives as a Lua number, and any fractional part is dropped by the int
			// cast.
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			var o = obj.GetActivityItemInfoByItemId(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddOrUpdateActivityInfo(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataBehaviorPackage obj = (NDataBehaviorPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataBehaviorPackage");
			// The activity info must already be a C# ActivityItemInfo object passed from Lua. It
			// is fetched from slot 2 by its expected type.
			ActivityItemInfo arg0 = (ActivityItemInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(ActivityItemInfo));
			obj.AddOrUpdateActivityInfo(arg0);
			// Returns 0 because the update pushes nothing back to Lua.
			return 0;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DeleteActivityInfo(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataBehaviorPackage obj = (NDataBehaviorPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataBehaviorPackage");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			obj.DeleteActivityInfo(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateBehavior(System.IntPtr L)
	{
		try
		{
			// Three slots are needed: the package, an integer, and an NIntent object, in that
			// order.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NDataBehaviorPackage obj = (NDataBehaviorPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataBehaviorPackage");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			// The intent comes from slot 3 and is cast to NIntent before both arguments are passed
			// to UpdateBehavior.
			NIntent arg1 = (NIntent)LuaScriptMgr.GetNetObject(L, 3, typeof(NIntent));
			obj.UpdateBehavior(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
