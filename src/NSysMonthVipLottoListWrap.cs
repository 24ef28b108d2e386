/*
 * Exposes NSysMonthVipLottoList to Lua. Register pairs each Lua-visible name with a static
 * callback and hands the table to LuaScriptMgr.RegisterLib. After that, Lua calls arrive at the
 * callbacks below. Each callback reads self from stack slot 1 and arguments from the later slots,
 * then forwards them to the wrapped object. It pushes any result and returns how many values it
 * pushed. Exceptions are recorded with SetPendingException instead of propagating out of the
 * native callback.
 */
using System;
using LuaInterface;
using UnityEngine;
using System.Collections;

public class NSysMonthVipLottoListWrap
{
	public NSysMonthVipLottoListWrap()
	{
	}
	/// <summary>
	/// Cached Type that GetClassType pushes to Lua.
	/// </summary>
	private static System.Type classType = typeof(NSysMonthVipLottoList);

	public static void Register(IntPtr L)
	{
		LuaMethod[] functionsMethod = new LuaMethod[]{
			new LuaMethod("GetVipLottoAwardsByDate", GetVipLottoAwardsByDate),
			new LuaMethod("GetFileName", GetFileName),
			new LuaMethod("GetElementTagName", GetElementTagName),
			new LuaMethod("Load", Load),
			new LuaMethod("New", _CreateNSysMonthVipLottoList),
			new LuaMethod("GetClassType", GetClassType),
		};

		// No fields are exposed. The final RegisterLib argument names NData<NSysMonthVipLotto> as
		// the parent type.
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "NSysMonthVipLottoList", typeof(NSysMonthVipLottoList), functionsMethod, fields, typeof(NData<NSysMonthVipLotto>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNSysMonthVipLottoList(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only the zero-argument form constructs an object. New(5), or any other argument count,
		// reaches luaL_error instead.
		if (count == 0)
		{
			NSysMonthVipLottoList obj = new NSysMonthVipLottoList();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NSysMonthVipLottoList.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetVipLottoAwardsByDate(IntPtr L)
	{
		try
		{

			// Four slots are required: self plus three numbers. Each (int) cast truncates toward
			// zero, so 3.7 becomes 3 and -3.7 becomes -3.
			LuaScriptMgr.CheckArgsCount(L, 4);
			NSysMonthVipLottoList obj = (NSysMonthVipLottoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysMonthVipLottoList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			System.Collections.ArrayList o = obj.GetVipLottoAwardsByDate(arg0,arg1,arg2);
			// The ArrayList result is an object, so it goes through PushObject. The string results
			// in the other callbacks use Push.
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
	private static int GetFileName(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NSysMonthVipLottoList obj = (NSysMonthVipLottoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysMonthVipLottoList");
			System.String o = obj.GetFileName();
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
	private static int GetElementTagName(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NSysMonthVipLottoList obj = (NSysMonthVipLottoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysMonthVipLottoList");
			System.String o = obj.GetElementTagName();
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
	private static int Load(IntPtr L)
	{
		try
		{
			// Slot 2 must hold the string that is passed to Load.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysMonthVipLottoList obj = (NSysMonthVipLottoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysMonthVipLottoList");
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.Load(arg0);
			// Load produces no value, so zero results are reported to Lua.
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
