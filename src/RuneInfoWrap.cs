/*
 * Exposes RuneInfo to Lua as a library named RuneInfo. Register passes a constructor, a type query
 * and three numeric properties to LuaScriptMgr.RegisterLib, which binds the static callbacks
 * below. Each property accessor takes the target object from Lua stack slot 1. Getters push one
 * value; setters read the new value from slot 3 and push nothing. A null target raises a Lua error
 * that names the member, and caught exceptions go to SetPendingException with zero results
 * returned.
 */
using System;
using LuaInterface;

public class RuneInfoWrap
{
	/// <summary>
	/// Must run on a Lua state before scripts use RuneInfo; System.Object is passed as the base
	/// type argument.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateRuneInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("ItemId", get_ItemId, set_ItemId),
			new LuaField("Rank", get_Rank, set_Rank),
			new LuaField("TotalExp", get_TotalExp, set_TotalExp),
		};

		LuaScriptMgr.RegisterLib(L, "RuneInfo", typeof(RuneInfo), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRuneInfo(IntPtr L)
	{
		// lua_gettop counts the arguments, so only RuneInfo.New() builds an object; RuneInfo:New()
		// passes the table itself, gives a count of 1 and reaches the error.
		int count = LuaDLL.lua_gettop(L);
		if (count == 0)
		{
			RuneInfo obj = new RuneInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: RuneInfo.New");
		return 0;
	}

	/// <summary>
	/// Looked up once, so GetClassType pushes the same Type on every call.
	/// </summary>
	static Type classType = typeof(RuneInfo);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemId(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			// An object of another class makes this cast throw InvalidCastException, which the
			// catch handles; a null result takes the branch below.
			RuneInfo obj = (RuneInfo)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				// A table that resolved to no RuneInfo is reported as an unknown member; nil or
				// any other value is reported as indexing nil.
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ItemId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ItemId on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.ItemId);
			return 1;
		}
		catch (Exception e)
		{
			// The exception is recorded on the Lua wrapper instead of leaving this callback, and
			// returning 0 gives Lua no result.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Rank(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			RuneInfo obj = (RuneInfo)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Rank");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Rank on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.Rank);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TotalExp(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			RuneInfo obj = (RuneInfo)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name TotalExp");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index TotalExp on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.TotalExp);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ItemId(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			RuneInfo obj = (RuneInfo)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ItemId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ItemId on a nil value");
				}
			}
			// The value comes from slot 3 and is cast to int, so a fractional Lua number such as
			// 2.7 is stored as 2.
			obj.ItemId = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Rank(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			RuneInfo obj = (RuneInfo)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Rank");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Rank on a nil value");
				}
			}
			obj.Rank = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TotalExp(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			RuneInfo obj = (RuneInfo)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name TotalExp");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index TotalExp on a nil value");
				}
			}
			obj.TotalExp = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
