/*
 * Exposes NSysActorRankList to Lua as the NSysActorRankList library. It has the same three methods
 * and no fields as the NSysActorList wrapper, but returns NSysActorRank items and passes
 * NData<NSysActorRank> to RegisterLib.
 */
using System;
using LuaInterface;

public class NSysActorRankListWrap
{
	public NSysActorRankListWrap()
	{
	}

	private static Type classType = typeof(NSysActorRankList);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetItemByIndex", GetItemByIndex),
			new LuaMethod("New", _CreateNSysActorRankList),
			new LuaMethod("GetClassType", GetClassType)
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "NSysActorRankList", typeof(NSysActorRankList), regs, fields,typeof(NData<NSysActorRank>));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNSysActorRankList(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NSysActorRankList obj = new NSysActorRankList();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NSysActorRankList.New");
			return 0;
		}
	}
	
	/// <summary>
	/// Get the type of the instance object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetItemByIndex(IntPtr L)
	{
		try
		{
			// Exactly two stack values are expected: the list as self and the index. Any other
			// count fails the check here, inside the try.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysActorRankList obj = (NSysActorRankList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysActorRankList");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			NSysActorRank o = obj.GetItemByIndex(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			// The exception is recorded as pending and the call reports zero results, so the
			// exception does not leave this callback.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
