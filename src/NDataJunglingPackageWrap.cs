/*
 * Exposes NDataJunglingPackage to Lua under the same name, registered with NDataPackage as its
 * base type. Register builds a table that maps each Lua name to a static callback. Each callback
 * reads self from stack index 1 and its arguments from the next indexes, converts Lua numbers to
 * Int32, calls the matching instance method and pushes any result back. The returned int is the
 * number of values left for Lua: 1 for getters, and 0 for setters or on failure. Exceptions are
 * stored as pending on the shared Lua instance instead of escaping the native callback.
 */
using System;
using LuaInterface;

public class NDataJunglingPackageWrap
{
	public NDataJunglingPackageWrap()
	{
	}
	/// <summary>
	/// Cached once so GetClassType pushes the same Type object on every call.
	/// </summary>
	private static System.Type classType = typeof(NDataJunglingPackage);

	public static void Register(System.IntPtr L)
	{
		// Each entry binds a Lua-visible name to a static callback; New and GetClassType are
		// passed as method groups, which convert to LuaCSFunction implicitly.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("GetJunglingPackageDataByID", new LuaCSFunction(GetJunglingPackageDataByID)),
			new LuaMethod("SetJunglingPackageDataByID", new LuaCSFunction(SetJunglingPackageDataByID)),
			new LuaMethod("GetJunglingActorStatus", new LuaCSFunction(GetJunglingActorStatus)),
			new LuaMethod("SetJunglingActorStatus", new LuaCSFunction(SetJunglingActorStatus)),
			new LuaMethod("CancelJunglingActor", new LuaCSFunction(CancelJunglingActor)),
			new LuaMethod("SelectJunglingActor", new LuaCSFunction(SelectJunglingActor)),
			new LuaMethod("GetSelectActorPower", new LuaCSFunction(GetSelectActorPower)),
			new LuaMethod("GetLocalTime", new LuaCSFunction(GetLocalTime)),
			new LuaMethod("HaveCanRewardJungling", new LuaCSFunction(HaveCanRewardJungling)),
			new LuaMethod("New", _CreateNDataJunglingPackage),
			new LuaMethod("GetClassType", GetClassType),
		};
		// Left empty, so no fields or properties of the package can be reached from Lua; all
		// access goes through the methods above.
		LuaField[] fields = new LuaField[]{
		};

		// The final argument links this library to the NDataPackage registration as its base type.
		LuaScriptMgr.RegisterLib(L, "NDataJunglingPackage", typeof(NDataJunglingPackage), regs, fields, typeof(NDataPackage));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNDataJunglingPackage(IntPtr L)
	{
		// New accepts only an empty call, because lua_gettop counts every value on the stack; for
		// example New() returns a fresh package, while New(1) goes to the error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NDataJunglingPackage obj = new NDataJunglingPackage();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NDataJunglingPackage.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetJunglingPackageDataByID(IntPtr L)
	{
		try
		{
			// The expected count includes self at index 1, so two values means self plus one ID.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataJunglingPackage obj = (NDataJunglingPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataJunglingPackage");
			// GetNumber yields a double and the cast truncates toward zero, so 4.9 becomes 4 and
			// -1.5 becomes -1.
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			NJunglingPackageData o = obj.GetJunglingPackageDataByID(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Recording the exception and returning 0 keeps it from unwinding through the native
			// Lua frame; nothing is pushed on failure.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetJunglingPackageDataByID(IntPtr L)
	{
		try
		{
			// Self plus four integer arguments, passed to the instance method in stack order 2 to
			// 5.
			LuaScriptMgr.CheckArgsCount(L, 5);
			NDataJunglingPackage obj = (NDataJunglingPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataJunglingPackage");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 4);
			System.Int32 arg3 = (System.Int32)LuaScriptMgr.GetNumber(L, 5);
			obj.SetJunglingPackageDataByID(arg0, arg1, arg2, arg3);
			// Returns 0 because nothing is pushed, so the Lua call yields no values.
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetJunglingActorStatus(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataJunglingPackage obj = (NDataJunglingPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataJunglingPackage");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 o = obj.GetJunglingActorStatus(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetJunglingActorStatus(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NDataJunglingPackage obj = (NDataJunglingPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataJunglingPackage");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			// The number goes through Int32 and is then cast to the enum with no range check, so
			// any integer reaches SetJunglingActorStatus, whether or not it is a defined member.
			com.norbelio.common.proto.client.JunglingStatus arg1 = (com.norbelio.common.proto.client.JunglingStatus)(System.Int32)LuaScriptMgr.GetNumber(L, 3);
			obj.SetJunglingActorStatus(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CancelJunglingActor(IntPtr L)
	{
		try
		{
			// Self plus three integers; SelectJunglingActor below reads its arguments the same
			// way.
			LuaScriptMgr.CheckArgsCount(L, 4);
			NDataJunglingPackage obj = (NDataJunglingPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataJunglingPackage");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 4);
			obj.CancelJunglingActor(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SelectJunglingActor(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			NDataJunglingPackage obj = (NDataJunglingPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataJunglingPackage");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 4);
			obj.SelectJunglingActor(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSelectActorPower(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataJunglingPackage obj = (NDataJunglingPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataJunglingPackage");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 o = obj.GetSelectActorPower(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLocalTime(IntPtr L)
	{
		try
		{
			// Only self is expected, so a call with any extra argument fails the count check.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataJunglingPackage obj = (NDataJunglingPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataJunglingPackage");
			System.Int32 o = obj.GetLocalTime();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HaveCanRewardJungling(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataJunglingPackage obj = (NDataJunglingPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataJunglingPackage");
			System.Boolean o = obj.HaveCanRewardJungling();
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
