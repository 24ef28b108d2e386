/*
 * Exposes NSysRuneAttr to Lua scripts under that name. Register builds a method table and an empty
 * field table and passes both to LuaScriptMgr.RegisterLib, after which scripts call New and then
 * the rank methods on the result. Each method callback reads its arguments off the Lua stack,
 * forwards the call to the C# object, pushes any result and returns the number of values it
 * pushed.
 */
using System;
using LuaInterface;

public class NSysRuneAttrWrap
{
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("AddOneRankRuneInfo", AddOneRankRuneInfo),
			new LuaMethod("GetOneRankRuneAttr", GetOneRankRuneAttr),
			new LuaMethod("GetMaxRank", GetMaxRank),
			new LuaMethod("New", _CreateNSysRuneAttr),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "NSysRuneAttr", typeof(NSysRuneAttr), regs, fields, typeof(Object));
	}

	/// <summary>
	/// Only a zero-argument call creates an object: NSysRuneAttr.New() works, while
	/// NSysRuneAttr.New(1) raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNSysRuneAttr(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NSysRuneAttr obj = new NSysRuneAttr();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NSysRuneAttr.New");
		}

		return 0;
	}

	/// <summary>
	/// Push the type of NSysRuneAttr class to stack
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Expects three slots: the instance, an integer rank and a OneRankRuneInfo object. It returns
	/// 0 because nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddOneRankRuneInfo(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NSysRuneAttr obj = (NSysRuneAttr)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysRuneAttr");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			OneRankRuneInfo arg1 = (OneRankRuneInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(OneRankRuneInfo));
			obj.AddOneRankRuneInfo(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			// Any failure, including a wrong argument count or a failed cast, is stored as a
			// pending exception rather than thrown out of the callback, and no results are
			// returned.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOneRankRuneAttr(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysRuneAttr obj = (NSysRuneAttr)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysRuneAttr");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			// The OneRankRuneInfo comes back through PushObject, so one value reaches Lua whatever
			// record the object returns.
			OneRankRuneInfo o = obj.GetOneRankRuneAttr(arg0);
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
	static int GetMaxRank(IntPtr L)
	{
		try
		{
			// The count of one is the instance alone, so Lua calls this as attr:GetMaxRank() with
			// no extra arguments.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NSysRuneAttr obj = (NSysRuneAttr)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysRuneAttr");
			System.Int32 ret = obj.GetMaxRank();
			LuaScriptMgr.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	static Type classType = typeof(NSysRuneAttr);
}
