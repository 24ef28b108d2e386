/*
 * Exposes NDataBecomePackage to Lua: Register collects the method bindings and the IsPoint
 * accessors and passes them to LuaScriptMgr.RegisterLib under the Lua name NDataBecomePackage,
 * with NDataPackage given as the base type. Each binding takes the target object from Lua stack
 * slot 1 and any argument from slot 2. It calls the matching instance method, pushes the result
 * and returns how many values it pushed. C# exceptions are caught, handed to SetPendingException,
 * and the binding returns zero results. New builds an instance only when called with no arguments.
 */
using LuaInterface;

public class NDataBecomePackageWrap
{
	public NDataBecomePackageWrap() {}

	/// <summary>
	/// Cached once, so GetClassType pushes the same Type object on every call without re-evaluating
	/// typeof.
	/// </summary>
	static System.Type classType = typeof(NDataBecomePackage);

	public static void Register(System.IntPtr L)
	{
		// Each entry pairs the name Lua scripts call with the static callback that runs it. New
		// and GetClassType act on the class rather than on an instance.
		LuaMethod[] regs =
		{
			new LuaMethod("GetListEmegent", GetListEmegent), 
			new LuaMethod("CheckInterval", CheckInterval), 
			new LuaMethod("DataCount", DataCount), 
			new LuaMethod("GetBecomeData", GetBecomeData), 
			new LuaMethod("GetBecomeCountByLevelId", GetBecomeCountByLevelId), 
			new LuaMethod("GetBecomeTotalCountByLevelId", GetBecomeTotalCountByLevelId), 
			new LuaMethod("GetListBecomeBySubType", GetListBecomeBySubType), 
			new LuaMethod("New", _CreateNDataBecomePackage), 
			new LuaMethod("GetClassType", GetClassType),
		};

		// Fields are registered as getter/setter pairs, so reading or assigning IsPoint from Lua
		// runs get_IsPoint or set_IsPoint.
		LuaField[] fields =
		{
			new LuaField("IsPoint", get_IsPoint, set_IsPoint), 
		};

		// The last argument registers NDataPackage as the base type of this library.
		LuaScriptMgr.RegisterLib(L, "NDataBecomePackage", typeof(NDataBecomePackage), regs, fields, typeof(NDataPackage));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNDataBecomePackage(System.IntPtr L)
	{
		// A Lua C function reports its results through the count it returns, so returning 1 here
		// means the pushed package is the single result.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// Any argument makes the call fail. For example, NDataBecomePackage.New(5) sees a count of
		// 1 and reaches the error branch.
		if (count == 0)
		{
			var obj = new NDataBecomePackage();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: NDataBecomePackage.New");
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		// Lets Lua code get the System.Type of NDataBecomePackage.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsPoint(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataBecomePackage obj = (NDataBecomePackage)o;
			// A failed lookup takes the error path. A table in slot 1 is reported as an unknown
			// member, and anything else as indexing a nil value.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsPoint");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsPoint on a nil value");
				}
			}

			// The bool is pushed as the single return value of the property read.
			LuaScriptMgr.Push(L, obj.IsPoint);
			return 1;
		}
		catch(System.Exception e)
		{
			// The exception is stored instead of being thrown across the native Lua boundary, and
			// no result is pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsPoint(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 holds the object whose property is being set.
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataBecomePackage obj = (NDataBecomePackage)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsPoint");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsPoint on a nil value");
				}
			}

			// The new value is read from slot 3, after the object in slot 1. A setter pushes
			// nothing, so it returns 0.
			obj.IsPoint = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetListEmegent(System.IntPtr L)
	{
		try
		{
			// A count of 1 means the call takes only the object itself, as in
			// obj:GetListEmegent(), and no further arguments.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataBecomePackage obj = (NDataBecomePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataBecomePackage");
			// PushObject is used because the result is passed to Lua as a C# object rather than as
			// a number.
			var o = obj.GetListEmegent();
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
	static int CheckInterval(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataBecomePackage obj = (NDataBecomePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataBecomePackage");
			obj.CheckInterval();
			// CheckInterval returns nothing to Lua, so no values are reported.
			return 0;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DataCount(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataBecomePackage obj = (NDataBecomePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataBecomePackage");
			var o = obj.DataCount();
			// The count is pushed with Push, so Lua receives it as a plain value.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetBecomeData(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataBecomePackage obj = (NDataBecomePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataBecomePackage");
			// Lua numbers are doubles, and the cast truncates toward zero, so 3.7 becomes 3.
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			var o = obj.GetBecomeData(arg0);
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
	static int GetBecomeCountByLevelId(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataBecomePackage obj = (NDataBecomePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataBecomePackage");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			var o = obj.GetBecomeCountByLevelId(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetBecomeTotalCountByLevelId(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataBecomePackage obj = (NDataBecomePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataBecomePackage");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			var o = obj.GetBecomeTotalCountByLevelId(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetListBecomeBySubType(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataBecomePackage obj = (NDataBecomePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataBecomePackage");
			// The number is first truncated to int and then cast to the enum. An integer that
			// matches no named BecomeSubType member still passes through as that numeric enum
			// value.
			com.norbelio.common.proto.client.BecomeSubType arg0 = (com.norbelio.common.proto.client.BecomeSubType)(int)LuaScriptMgr.GetNumber(L, 2);
			var o = obj.GetListBecomeBySubType(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
