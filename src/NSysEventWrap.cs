/*
 * Exposes the NSysEvent container to Lua as the global NSysEvent, with NData<NSysEventList> as its
 * parent type. Scripts create one with New(), call Load with a string, and then look entries up by
 * integer id through GetItemById, which returns NSysEventList objects, or through
 * GetAwardListById, which returns an ArrayList. Each instance method reads self from stack slot 1
 * and checks the exact argument count before touching the object.
 */
using LuaInterface;

public class NSysEventWrap
{
	public NSysEventWrap() {}

	private static System.Type classType = typeof(NSysEvent);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetFileName", GetFileName),
			new LuaMethod("GetElementTagName", GetElementTagName),
			new LuaMethod("Load", Load),
			new LuaMethod("GetItemById", GetItemById),
			new LuaMethod("GetAwardListById", GetAwardListById),
			new LuaMethod("New", _CreateNSysEvent),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Empty: NSysEvent exposes no fields of its own in this registration.
		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "NSysEvent", typeof(NSysEvent), regs, fields, typeof(NData<NSysEventList>));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNSysEvent(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NSysEvent obj = new NSysEvent();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: NSysEvent.New");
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
			// Colon-call methods count self as an argument, so obj:GetFileName() must arrive with
			// exactly 1 value on the stack.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NSysEvent obj = (NSysEvent)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysEvent");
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
			NSysEvent obj = (NSysEvent)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysEvent");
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
	static int Load(System.IntPtr L)
	{
		try
		{
			// Self plus the string argument, as in obj:Load(name).
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysEvent obj = (NSysEvent)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysEvent");
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.Load(arg0);
			// Load returns void in C#, so no result is pushed and 0 is returned.
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetItemById(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysEvent obj = (NSysEvent)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysEvent");
			// The Lua number arrives as a double, and the cast truncates toward zero: 3.7 becomes
			// id 3 and -2.5 becomes -2.
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			NSysEventList o = obj.GetItemById(arg0);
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
	static int GetAwardListById(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysEvent obj = (NSysEvent)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysEvent");
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Collections.ArrayList o = obj.GetAwardListById(arg0);
			// The ArrayList goes to Lua as an object reference through PushObject.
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
