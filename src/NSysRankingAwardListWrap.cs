/*
 * Binds NSysRankingAwardList to Lua using the same registration pattern: eleven Lua names, of
 * which nine wrap instance methods, plus New and GetClassType. Each wrapper checks the exact stack
 * size, which counts self, and takes self from slot 1. It converts the remaining slots to int;
 * BinarySearch's slot 2 becomes a List<NSysRankingAward> instead. It then calls the list method
 * and pushes at most one result. Int results go through Push, while award objects and ArrayLists
 * go through PushObject.
 */
using System;
using LuaInterface;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class NSysRankingAwardListWrap
{
	public NSysRankingAwardListWrap()
	{
	}
	/// <summary>
	/// Type handed back to Lua by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(NSysRankingAwardList);

	public static void Register(IntPtr L)
	{
		LuaMethod[] functionsMethod = new LuaMethod[]{
			new LuaMethod("GetRankAwardsByType", GetRankAwardsByType),
			new LuaMethod("GetAwardIdByRankType", GetAwardIdByRankType),
			new LuaMethod("BinarySearch", BinarySearch),
			new LuaMethod("GetCompetitionAwardsByRank", GetCompetitionAwardsByRank),
			new LuaMethod("GetDemonTowerAwardsByRank", GetDemonTowerAwardsByRank),
			new LuaMethod("GetSignInAwardByCount", GetSignInAwardByCount),
			new LuaMethod("GetSignInAwardById", GetSignInAwardById),
			new LuaMethod("AddSignInAwardByCount", AddSignInAwardByCount),
			new LuaMethod("GetCompetitionAwards", GetCompetitionAwards),
			new LuaMethod("New", _CreateNSysRankingAwardList),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[0];
		// Registers NData<NSysRankingAward> as the parent type and exposes no fields of its own.
		LuaScriptMgr.RegisterLib(L, "NSysRankingAwardList", typeof(NSysRankingAwardList), functionsMethod, fields, typeof(NData<NSysRankingAward>));
	}

	/// <summary>
	/// The attribute marks the static method as a callback invoked from native Lua code, which
	/// ahead-of-time compiled Mono targets require.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNSysRankingAwardList(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only New() with no arguments creates a list. Any argument count other than zero ends in
		// luaL_error.
		if (count == 0)
		{
			NSysRankingAwardList obj = new NSysRankingAwardList();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NSysRankingAwardList.New");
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
	private static int GetRankAwardsByType(IntPtr L)
	{
		try
		{

			// The count includes self. Lua's obj:GetRankAwardsByType(t) supplies two slots,
			// whereas obj.GetRankAwardsByType(t) supplies one and fails this check.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysRankingAwardList obj = (NSysRankingAwardList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysRankingAwardList");
			// The cast truncates, so a Lua value of 2.9 reaches the list as 2.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Collections.ArrayList o = obj.GetRankAwardsByType(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Returning 0 after recording the exception reports no results to Lua. The exception
			// is kept on LuaScriptMgr.Instance.lua rather than thrown through the native boundary.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAwardIdByRankType(IntPtr L)
	{
		try
		{
			// Three slots are required: self and two numbers, each truncated to int.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NSysRankingAwardList obj = (NSysRankingAwardList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysRankingAwardList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.GetAwardIdByRankType(arg0,arg1);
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
	private static int BinarySearch(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NSysRankingAwardList obj = (NSysRankingAwardList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysRankingAwardList");
			// This is the only wrapper here that takes an object argument. Slot 2 must convert to
			// List<NSysRankingAward> through GetNetObject, and slot 3 is truncated to int.
			System.Collections.Generic.List<NSysRankingAward> arg0 = (System.Collections.Generic.List<NSysRankingAward>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<NSysRankingAward>));
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			NSysRankingAward o = obj.BinarySearch(arg0,arg1);
			// The found award is an object, so PushObject is used rather than Push.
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
	private static int GetCompetitionAwardsByRank(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysRankingAwardList obj = (NSysRankingAwardList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysRankingAwardList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			NSysRankingAward o = obj.GetCompetitionAwardsByRank(arg0);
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
	private static int GetDemonTowerAwardsByRank(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysRankingAwardList obj = (NSysRankingAwardList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysRankingAwardList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			NSysRankingAward o = obj.GetDemonTowerAwardsByRank(arg0);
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
	private static int GetSignInAwardByCount(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysRankingAwardList obj = (NSysRankingAwardList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysRankingAwardList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			NSysRankingAward o = obj.GetSignInAwardByCount(arg0);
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
	private static int GetSignInAwardById(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysRankingAwardList obj = (NSysRankingAwardList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysRankingAwardList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			NSysRankingAward o = obj.GetSignInAwardById(arg0);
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
	private static int AddSignInAwardByCount(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysRankingAwardList obj = (NSysRankingAwardList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysRankingAwardList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The int result is pushed with Push and becomes a Lua number, unlike the award
			// objects the neighbouring callbacks return.
			int o = obj.AddSignInAwardByCount(arg0);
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
	private static int GetCompetitionAwards(IntPtr L)
	{
		try
		{
			// Self plus two numbers, both truncated. For example, (1.5, 10) reaches
			// GetCompetitionAwards as (1, 10).
			LuaScriptMgr.CheckArgsCount(L, 3);
			NSysRankingAwardList obj = (NSysRankingAwardList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysRankingAwardList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Collections.ArrayList o = obj.GetCompetitionAwards(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
