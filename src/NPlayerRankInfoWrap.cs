/*
 * Exposes NPlayerRankInfo to Lua as a class table with a New constructor, a GetClassType query and
 * five integer fields, each backed by a getter and a setter callback. Register must run against a
 * Lua state before scripts can use the class, and it hands both tables to LuaScriptMgr.RegisterLib
 * with NDataElement as the base type. Each field callback reads its target instance from stack
 * slot 1 and raises a Lua error when that slot holds no instance. Any C# exception is routed to
 * LuaScriptMgr.Instance.lua instead of being thrown out of the native callback.
 */
using UnityEngine;
using System;
using LuaInterface;

public class NPlayerRankInfoWrap
{
	/// <summary>
	/// Cached once per type, so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(NPlayerRankInfo);

	/// <summary>
	/// The string keys in these tables are the names Lua code uses, so renaming one breaks every
	/// script that indexes it by the old name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateNPlayerRankInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("rank", get_rank, set_rank),
			new LuaField("exp", get_exp, set_exp),
			new LuaField("heart_add", get_heart_add, set_heart_add),
			new LuaField("heart_Max", get_heart_Max, set_heart_Max),
			new LuaField("actor_Level_Max", get_actor_Level_Max, set_actor_Level_Max),
		};

		LuaScriptMgr.RegisterLib(L, "NPlayerRankInfo", typeof(NPlayerRankInfo), regs, fields, typeof(NDataElement));
	}

	/// <summary>
	/// The attribute marks the method as a callback invoked from native Lua code. The int it
	/// returns is the number of values pushed as results, so 1 here means the new instance and 0
	/// means none.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNPlayerRankInfo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only the zero-argument form is accepted: New() yields an instance, while New(5) or any
		// other argument count ends in a Lua error.
		if (count == 0)
		{
			NPlayerRankInfo obj = new NPlayerRankInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NPlayerRankInfo.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type rather than an instance, so Lua can hold or compare the class
		// itself.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rank(IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 is the instance being indexed. Whatever GetLuaObject returns for it is cast
			// directly, so a value of another C# type throws InvalidCastException and lands in the
			// catch below.
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NPlayerRankInfo obj = (NPlayerRankInfo)o;

			if (obj == null)
			{
				// A null instance gets one of two messages: a Lua table in slot 1 (for example the
				// class table rather than an object) is reported as an unknown member, and
				// anything else as indexing nil.
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name rank");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index rank on a nil value");
				}
			}

			// The int field is pushed as a single result, hence the return of 1.
			LuaScriptMgr.Push(L, obj.rank);
			return 1;
		}
		catch (Exception e)
		{
			// The exception is handed to the Lua state owned by LuaScriptMgr.Instance rather than
			// thrown out of a native callback. Nothing is pushed, so 0 is returned.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_exp(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NPlayerRankInfo obj = (NPlayerRankInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name exp");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index exp on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.exp);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heart_add(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NPlayerRankInfo obj = (NPlayerRankInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name heart_add");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index heart_add on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.heart_add);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heart_Max(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NPlayerRankInfo obj = (NPlayerRankInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name heart_Max");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index heart_Max on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.heart_Max);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_actor_Level_Max(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NPlayerRankInfo obj = (NPlayerRankInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name actor_Level_Max");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index actor_Level_Max on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.actor_Level_Max);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rank(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NPlayerRankInfo obj = (NPlayerRankInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name rank");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index rank on a nil value");
				}
			}

			// The assigned value is read from slot 3, not slot 2. The Int32 cast drops any
			// fraction toward zero, so assigning 7.9 stores 7 and -2.5 stores -2.
			obj.rank = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			// An assignment yields no Lua result, so nothing is pushed and 0 is returned.
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_exp(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NPlayerRankInfo obj = (NPlayerRankInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name exp");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index exp on a nil value");
				}
			}

			obj.exp = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heart_add(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NPlayerRankInfo obj = (NPlayerRankInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name heart_add");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index heart_add on a nil value");
				}
			}

			obj.heart_add = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heart_Max(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NPlayerRankInfo obj = (NPlayerRankInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name heart_Max");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index heart_Max on a nil value");
				}
			}

			obj.heart_Max = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_actor_Level_Max(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NPlayerRankInfo obj = (NPlayerRankInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name actor_Level_Max");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index actor_Level_Max on a nil value");
				}
			}

			obj.actor_Level_Max = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
