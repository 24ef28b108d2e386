#pragma warning disable 618

using System;
using System.Collections;
using LuaInterface;

public class NSysAutoJunglingListWrap
{
	public NSysAutoJunglingListWrap () {} 
	
	/// <summary>
	/// Type object that GetClassType pushes to Lua.
	/// </summary>
	private static Type classType = typeof(NSysAutoJunglingList);

	public static void Register(IntPtr L)
	{
		// Names on the left are what scripts call; New maps to the zero-argument constructor
		// callback. The field table stays empty, so no members are exposed as fields.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetAutoJunglingListByID", GetAutoJunglingListByID),
			new LuaMethod("GetAutoJungling", GetAutoJungling),
			new LuaMethod("GetAutoJunglingItem0", GetAutoJunglingItem0),
			new LuaMethod("GetIDCount", GetIDCount),
			new LuaMethod("GetIDList", GetIDList),
			new LuaMethod("New", _CreateNSysAutoJunglingList),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		LuaField[] fields = new LuaField[]
		{
		};
		
		LuaScriptMgr.RegisterLib(L, "NSysAutoJunglingList", typeof(NSysAutoJunglingList), regs, fields, typeof(NData<NSysAutoJungling>));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNSysAutoJunglingList(IntPtr L)
	{
		// Only a call with no stack values creates an instance: NSysAutoJunglingList.New()
		// succeeds, while New(5) or a colon-syntax call, which passes the receiver as an argument,
		// gives a count of 1 and takes the error branch.
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 0)
		{
			NSysAutoJunglingList obj = new NSysAutoJunglingList();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NSysAutoJunglingList.New");
		}
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetAutoJunglingListByID(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysAutoJunglingList obj = (NSysAutoJunglingList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysAutoJunglingList");
			// If GetNumber yields a fractional value, the int cast drops the fraction toward zero,
			// so 4.8 becomes ID 4.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			ArrayList o = obj.GetAutoJunglingListByID(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			// Any exception, including a failed cast of slot 1 to NSysAutoJunglingList, is stored
			// with SetPendingException, and the callback returns no values.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetAutoJungling(IntPtr L)
    {
		try
		{
			// Expects the instance plus two integers; slots 2 and 3 go to GetAutoJungling in that
			// order.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NSysAutoJunglingList obj = (NSysAutoJunglingList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysAutoJunglingList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			NSysAutoJungling o = obj.GetAutoJungling(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetAutoJunglingItem0(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysAutoJunglingList obj = (NSysAutoJunglingList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysAutoJunglingList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			NSysAutoJungling o = obj.GetAutoJunglingItem0(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetIDCount(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NSysAutoJunglingList obj = (NSysAutoJunglingList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysAutoJunglingList");
			int o = obj.GetIDCount();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetIDList(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NSysAutoJunglingList obj = (NSysAutoJunglingList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysAutoJunglingList");
			// The ArrayList goes back through PushObject as an object reference, while the int
			// from GetIDCount uses Push.
			ArrayList o = obj.GetIDList();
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
