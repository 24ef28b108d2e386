/*
 * Exposes the NSysItemInfoList container to Lua as the global NSysItemInfoList, with
 * NData<NSysItemInfo> as its parent type. Besides New and GetClassType, scripts get two string
 * queries and three lookups that each take one integer: an item by index, an actor stone item id,
 * and chip data by item id. Each method reads self from slot 1, casts the second argument from a
 * Lua number to int, and pushes the single result.
 */
using LuaInterface;

public class NSysItemInfoListWrap
{
	public NSysItemInfoListWrap() {}

	private static System.Type classType = typeof(NSysItemInfoList);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetFileName", GetFileName),
			new LuaMethod("GetElementTagName", GetElementTagName),
			new LuaMethod("GetItemByIndex", GetItemByIndex),
			new LuaMethod("GetActorStoneItemID", GetActorStoneItemID),
			new LuaMethod("ChipDataByItemId", ChipDataByItemId),
			new LuaMethod("New", _CreateNSysItemInfoList),
			new LuaMethod("GetClassType", GetClassType),
		};

		// No fields are registered, so Lua reaches this container only through the methods listed
		// above.
		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "NSysItemInfoList", typeof(NSysItemInfoList), regs, fields, typeof(NData<NSysItemInfo>));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNSysItemInfoList(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NSysItemInfoList obj = new NSysItemInfoList();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Only the zero-argument form is accepted; NSysItemInfoList.New(x) raises this error.
		LuaDLL.luaL_error(L, "invalid arguments to method: NSysItemInfoList.New");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetFileName(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NSysItemInfoList obj = (NSysItemInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysItemInfoList");
			System.String o = obj.GetFileName();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetElementTagName(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NSysItemInfoList obj = (NSysItemInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysItemInfoList");
			System.String o = obj.GetElementTagName();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetItemByIndex(System.IntPtr L)
	{
		try
		{
			// Two values are required, self and the index; obj:GetItemByIndex() or an extra
			// argument fails the count check and becomes a pending exception.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysItemInfoList obj = (NSysItemInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysItemInfoList");
			// Fractional input truncates before the lookup, so an index of 1.9 is read as 1.
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			NSysItemInfo o = obj.GetItemByIndex(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetActorStoneItemID(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysItemInfoList obj = (NSysItemInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysItemInfoList");
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The int result goes through the numeric Push overload, so Lua receives a plain
			// number rather than an object reference.
			System.Int32 o = obj.GetActorStoneItemID(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ChipDataByItemId(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysItemInfoList obj = (NSysItemInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysItemInfoList");
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// NChipData is a nested type of NSysItemInfoList; PushObject gives Lua a reference to
			// the returned value.
			NSysItemInfoList.NChipData o = obj.ChipDataByItemId(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
