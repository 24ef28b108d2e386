/*
 * Binds NSysRankingAward to Lua with one method, a constructor and four properties. Register pairs
 * each property name with getter and setter callbacks. AwardList gets a null setter, so only
 * reading it has a callback. Every accessor fetches the target with GetLuaObject from slot 1 and
 * raises a Lua error when that yields null. Getters then push the field, and setters store the
 * value from slot 3.
 */
using System;
using LuaInterface;
using UnityEngine;

public class NSysRankingAwardWrap
{
	public NSysRankingAwardWrap()
	{
	}
	/// <summary>
	/// Type returned by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(NSysRankingAward);

	public static void Register(IntPtr L)
	{
		LuaMethod[] functionsMethod = new LuaMethod[]{
			new LuaMethod("AwardCountByType", AwardCountByType),
			new LuaMethod("New", _CreateNSysRankingAward),
			new LuaMethod("GetClassType", GetClassType),
		};

		// The three int properties are readable and writable. AwardList has no setter callback.
		LuaField[] fields = new LuaField[]{
			new LuaField("rank_up", get_rank_up, set_rank_up),
			new LuaField("rank_down", get_rank_down, set_rank_down),
			new LuaField("ranking_type", get_ranking_type, set_ranking_type),
			new LuaField("AwardList", get_AwardList, null),
		};

		// NDataElement is registered as the parent type.
		LuaScriptMgr.RegisterLib(L, "NSysRankingAward", typeof(NSysRankingAward), functionsMethod, fields, typeof(NDataElement));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNSysRankingAward(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Construction accepts no arguments. New(x) reports "invalid arguments" through
		// luaL_error.
		if (count == 0)
		{
			NSysRankingAward obj = new NSysRankingAward();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NSysRankingAward.New");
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
	private static int get_rank_up(IntPtr L)
	{
		try
		{
			// If slot 1 holds a non-null object of another type, the cast throws
			// InvalidCastException, which ends in the catch below.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysRankingAward obj = (NSysRankingAward)o;
			if (obj == null)
			{
				// The message depends on what slot 1 is. A Lua table means the value exists but
				// has no such member, giving "unknown member name". Anything else, such as nil,
				// gives "attempt to index ... on a nil value".
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name rank_up");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index rank_up on a nil value");
				}
			}
			// rank_up is pushed as a Lua number through Push.
			LuaScriptMgr.Push(L, obj.rank_up);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rank_down(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysRankingAward obj = (NSysRankingAward)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name rank_down");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index rank_down on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.rank_down);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ranking_type(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysRankingAward obj = (NSysRankingAward)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ranking_type");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ranking_type on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.ranking_type);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AwardList(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysRankingAward obj = (NSysRankingAward)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AwardList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AwardList on a nil value");
				}
			}
			// AwardList is an object rather than an int, so it is pushed with PushObject.
			LuaScriptMgr.PushObject(L, obj.AwardList);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rank_up(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysRankingAward obj = (NSysRankingAward)o;
			// Same null handling as the getters, so a missing target is reported before any
			// assignment is attempted.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name rank_up");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index rank_up on a nil value");
				}
			}
			// Slot 2 holds the field name and slot 3 the assigned value, the argument order of a
			// Lua assignment handler. The (int) cast truncates, so assigning 4.8 stores 4.
			obj.rank_up = (int)LuaScriptMgr.GetNumber(L, 3);
			// An assignment yields no value, so zero results are returned.
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rank_down(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysRankingAward obj = (NSysRankingAward)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name rank_down");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index rank_down on a nil value");
				}
			}
			obj.rank_down = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ranking_type(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysRankingAward obj = (NSysRankingAward)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ranking_type");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ranking_type on a nil value");
				}
			}
			// ranking_type is stored the same way: slot 3, truncated to int.
			obj.ranking_type = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AwardCountByType(IntPtr L)
	{
		try
		{
			// Two slots are required: self and the number passed to AwardCountByType.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysRankingAward obj = (NSysRankingAward)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysRankingAward");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.AwardCountByType(arg0);
			// The int count returns to Lua as a number.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
