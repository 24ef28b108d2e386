/*
 * Exposes NSysRuneOpenSlotList to Lua under that name, with a zero-argument constructor and three
 * instance methods that add and look up slot records by integer keys. Register must run against a
 * Lua state before scripts can use the name. Every instance callback takes the object from stack
 * slot 1 and converts the remaining numeric slots to Int32. It then calls the matching C# method
 * and pushes any returned record with PushObject.
 */
using System;
using LuaInterface;

public class NSysRuneOpenSlotListWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetSlotInfoByActorId", GetSlotInfoByActorId),
			new LuaMethod("GetSlotInfo", GetSlotInfo),
			new LuaMethod("AddOneActorSlotInfo", AddOneActorSlotInfo),
			new LuaMethod("New", _CreateNSysRuneOpenSlotList),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "NSysRuneOpenSlotList", typeof(NSysRuneOpenSlotList), regs, fields, typeof(Object));
	}

	/// <summary>
	/// A zero argument count is the only accepted form, and anything else raises an error naming
	/// NSysRuneOpenSlotList.New.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNSysRuneOpenSlotList(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NSysRuneOpenSlotList obj = new NSysRuneOpenSlotList();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NSysRuneOpenSlotList.New");
		}

		return 0;
	}

	/// <summary>
	/// Push the type of NSysRuneOpenSlotList class to stack
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSlotInfoByActorId(IntPtr L)
	{
		try
		{
			// Two slots are expected, the instance and one integer, and the single
			// OneActorSlotInfo result is pushed back.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysRuneOpenSlotList obj = (NSysRuneOpenSlotList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysRuneOpenSlotList");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			OneActorSlotInfo o = obj.GetSlotInfoByActorId(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSlotInfo(IntPtr L)
	{
		try
		{
			// The count of four includes the instance, so Lua passes three integers. For example,
			// list:GetSlotInfo(a, b, c) puts the object in slot 1 and a, b and c in slots 2 to 4.
			LuaScriptMgr.CheckArgsCount(L, 4);
			NSysRuneOpenSlotList obj = (NSysRuneOpenSlotList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysRuneOpenSlotList");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			// Each numeric slot is cast to Int32 separately, so a fractional number such as 2.7
			// becomes 2 before GetSlotInfo sees it.
			System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 4);
			OneSlotInfo o = obj.GetSlotInfo(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddOneActorSlotInfo(IntPtr L)
	{
		try
		{
			// Three slots are expected: the instance, an integer key and the OneActorSlotInfo to
			// add. The call returns no values to Lua.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NSysRuneOpenSlotList obj = (NSysRuneOpenSlotList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysRuneOpenSlotList");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			OneActorSlotInfo arg1 = (OneActorSlotInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(OneActorSlotInfo));
			obj.AddOneActorSlotInfo(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			// Exceptions are deferred through SetPendingException and 0 results are returned, so a
			// failed call gives Lua no value.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	static Type classType = typeof(NSysRuneOpenSlotList);
}
