/*
 * Registers a Lua library whose two fields read the daily counts off a SyncCouragePoint object
 * passed in from Lua. Register hands RegisterLib one method entry and two field entries, with
 * System.Object as the base type. Each getter takes the object at stack slot 1, checked under the
 * library's name, pushes one property and returns 1 as its result count. A getter that throws
 * stores the exception as pending on the Lua state and returns 0, pushing nothing.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the SyncCouragePoint message to Lua under the name "NetSyncCouragePoint", read-only: the
/// player bar shows the courage bought today (DailyCurrentCount) out of the day's (DailyCount).
/// </summary>
public class NetSyncCouragePointWrap
{
	static Type classType = typeof(com.norbelio.common.proto.client.SyncCouragePoint);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("DailyCount", get_DailyCount, null),
			new LuaField("DailyCurrentCount", get_DailyCurrentCount, null),
		};

		LuaScriptMgr.RegisterLib(L, "NetSyncCouragePoint", classType, regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// Returns 1 because exactly one value, the Type, was pushed.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DailyCount(IntPtr L)
	{
		try
		{
			com.norbelio.common.proto.client.SyncCouragePoint obj = (com.norbelio.common.proto.client.SyncCouragePoint)LuaScriptMgr.GetNetObjectSelf(L, 1, "NetSyncCouragePoint");
			LuaScriptMgr.Push(L, obj.DailyCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DailyCurrentCount(IntPtr L)
	{
		try
		{
			com.norbelio.common.proto.client.SyncCouragePoint obj = (com.norbelio.common.proto.client.SyncCouragePoint)LuaScriptMgr.GetNetObjectSelf(L, 1, "NetSyncCouragePoint");
			LuaScriptMgr.Push(L, obj.DailyCurrentCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
