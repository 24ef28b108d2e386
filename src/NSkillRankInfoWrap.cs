/*
 * Binds NSkillRankInfo for Lua with a zero-argument constructor and two readable and writable
 * integer fields, RankId and Gold. Getters read the object from stack slot 1 and push the field.
 * Setters read the object from slot 1 and the new value from slot 3, and push nothing. Any
 * exception, including a failed cast when slot 1 holds another type, is caught and passed to
 * SetPendingException.
 */
using System;
using UnityEngine;
using LuaInterface;

public class NSkillRankInfoWrap
{
	private static Type classType = typeof(NSkillRankInfo);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("New", _CreateNSkillRankInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Both entries supply a setter, so a Lua assignment such as info.Gold = 100 reaches
		// set_Gold.
		LuaField[] fields = new LuaField[] 
		{
			new LuaField("RankId", get_RankId, set_RankId),
			new LuaField("Gold", get_Gold, set_Gold),
		};

		LuaScriptMgr.RegisterLib(L, "NSkillRankInfo", typeof(NSkillRankInfo), methods, fields, typeof(NDataElement));
	}

	/// <summary>
	/// Only New() with no arguments succeeds; New(1) raises an invalid-arguments error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateNSkillRankInfo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NSkillRankInfo obj = new NSkillRankInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NSkillRankInfo.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Each getter returns 1 after pushing the int value. A missing object produces either the
	/// table message or the nil-index message, depending on the Lua type of slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_RankId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSkillRankInfo obj = (NSkillRankInfo)o;

			if (obj == null) 
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name RankId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index RankId on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.RankId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Gold(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSkillRankInfo obj = (NSkillRankInfo)o;

			if (obj == null) 
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Gold");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Gold on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Gold);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Slot 3 carries the assigned value, and slot 2 is not read. The number is cast to int, which
	/// truncates toward zero, so 7.8 stores 7 and -7.8 stores -7.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_RankId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSkillRankInfo obj = (NSkillRankInfo)o;

			if (obj == null) 
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name RankId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index RankId on a nil value");
				}
			}

			obj.RankId = (int)LuaScriptMgr.GetNumber(L, 3);
			// Returns 0 because an assignment yields no Lua results.
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Gold(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSkillRankInfo obj = (NSkillRankInfo)o;

			if (obj == null) 
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Gold");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Gold on a nil value");
				}
			}

			// Uses the same truncation as RankId, so assigning 99.5 stores 99.
			obj.Gold = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
