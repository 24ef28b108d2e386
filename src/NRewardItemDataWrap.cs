/*
 * Exposes NRewardItemData to Lua with a zero-argument New, GetClassType, a static CloneRewardData
 * and four fields that scripts can read and write, registered with object as the base type. Field
 * callbacks take the instance from stack slot 1 and, for writes, the value from slot 3. AwardType
 * crosses the boundary as a plain integer in both directions. When no instance is present the
 * callback raises a Lua error, and when a C# exception occurs it is parked on
 * LuaScriptMgr.Instance.lua.
 */
using UnityEngine;
using System;
using LuaInterface;

public class NRewardItemDataWrap
{
	static Type classType = typeof(NRewardItemData);

	public static void Register(IntPtr L)
	{
		// CloneRewardData is placed on the class table and reads its only argument from slot 1
		// before calling a static method. It is therefore called as
		// NRewardItemData.CloneRewardData(item), not with colon syntax.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("CloneRewardData", CloneRewardData),
			new LuaMethod("New", _CreateNRewardItemData),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("AwardType", get_AwardType, set_AwardType),
			new LuaField("AwardId", get_AwardId, set_AwardId),
			new LuaField("AwardCount", get_AwardCount, set_AwardCount),
			new LuaField("RewardVip", get_RewardVip, set_RewardVip),
		};

		LuaScriptMgr.RegisterLib(L, "NRewardItemData", typeof(NRewardItemData), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNRewardItemData(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Any argument at all to New is rejected with a Lua error; only New() creates an instance.
		if (count == 0)
		{
			NRewardItemData obj = new NRewardItemData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NRewardItemData.New");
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
	static int get_AwardType(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NRewardItemData obj = (NRewardItemData)o;

			// A Lua table in slot 1 means a member lookup on a table that is not an instance, so
			// it is reported as an unknown member. Any other non-instance is reported as indexing
			// nil.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AwardType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AwardType on a nil value");
				}
			}

			// The enum is pushed as its underlying int, so Lua sees a number rather than a named
			// value; a member whose value is 3 arrives as 3.
			LuaScriptMgr.Push(L, (int)obj.AwardType);
			return 1;
		}
		catch (Exception e)
		{
			// The exception is stored for the Lua side on the shared LuaScriptMgr instance, and no
			// result is pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AwardId(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NRewardItemData obj = (NRewardItemData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AwardId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AwardId on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.AwardId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AwardCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NRewardItemData obj = (NRewardItemData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AwardCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AwardCount on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.AwardCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RewardVip(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NRewardItemData obj = (NRewardItemData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name RewardVip");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index RewardVip on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.RewardVip);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AwardType(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NRewardItemData obj = (NRewardItemData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AwardType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AwardType on a nil value");
				}
			}

			// The number from slot 3 is truncated to int and then cast to the enum. C# does not
			// check the range, so any integer is stored even if no CommonAwardType member has that
			// value.
			obj.AwardType = (com.norbelio.common.proto.client.CommonAwardType)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AwardId(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NRewardItemData obj = (NRewardItemData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AwardId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AwardId on a nil value");
				}
			}

			// Integer fields are written through the same slot-3 read and Int32 cast, so a
			// fractional value such as 4.6 is stored as 4.
			obj.AwardId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AwardCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NRewardItemData obj = (NRewardItemData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AwardCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AwardCount on a nil value");
				}
			}

			obj.AwardCount = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RewardVip(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NRewardItemData obj = (NRewardItemData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name RewardVip");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index RewardVip on a nil value");
				}
			}

			obj.RewardVip = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloneRewardData(IntPtr L)
	{
		try
		{
			// Exactly one argument is required, and the count is checked before anything is read
			// from the stack.
			LuaScriptMgr.CheckArgsCount(L, 1);
			// GetNetObject converts slot 1 by the requested type, unlike the field callbacks,
			// which cast whatever GetLuaObject returns.
			NRewardItemData arg0 = (NRewardItemData)LuaScriptMgr.GetNetObject(L, 1, typeof(NRewardItemData));
			NRewardItemData o = NRewardItemData.CloneRewardData(arg0);
			// The result of the static CloneRewardData is pushed as the single return value.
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
