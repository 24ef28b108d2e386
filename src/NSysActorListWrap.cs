/*
 * Exposes NSysActorList to Lua as the NSysActorList library. Register hands
 * LuaScriptMgr.RegisterLib a method table with a zero-argument constructor, an indexed item lookup
 * and a type query, and an empty field table. Each callback reads its inputs from the Lua stack,
 * pushes its result and returns how many values it pushed.
 */
using System;
using LuaInterface;

public class NSysActorListWrap
{
	public NSysActorListWrap()
	{
	}

	private static Type classType = typeof(NSysActorList);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetItemByIndex", GetItemByIndex),
			new LuaMethod("New", _CreateNSysActorList),
			new LuaMethod("GetClassType", GetClassType)
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "NSysActorList", typeof(NSysActorList), regs, fields,typeof(NData<NSysActor>));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNSysActorList(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only New() with no arguments builds a list.
		if (count == 0)
		{
			NSysActorList obj = new NSysActorList();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NSysActorList.New");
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
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysActorList obj = (NSysActorList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysActorList");
			// Slot 2 holds the index, and the Int32 cast drops any fractional part, so a Lua value
			// of 2.7 becomes index 2.
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			NSysActor o = obj.GetItemByIndex(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
