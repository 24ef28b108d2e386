/*
 * Binds NJunglingPackageData to Lua as the library NJunglingPackageData, with a New constructor,
 * GetClassType and six data fields. Each field is registered with a getter and a setter callback.
 * Getters read the instance from stack slot 1 and push the field; setters read the instance from
 * slot 1 and the new value from slot 3. Before touching the field, both kinds check for a missing
 * instance and raise a Lua error whose wording depends on whether slot 1 is a table. Exceptions
 * inside a callback go to SetPendingException and the callback reports zero results.
 */
using System;
using System.Collections;
using LuaInterface;

public class NJunglingPackageDataWrap
{
	/// <summary>
	/// Returned by GetClassType to give Lua the wrapped .NET type.
	/// </summary>
	static Type classType = typeof(NJunglingPackageData);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateNJunglingPackageData),
			new LuaMethod("GetClassType", GetClassType),
		};
		// Each entry pairs a Lua-visible member name with its getter and setter; renaming a field
		// on the class needs matching changes to both callbacks and to the string here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("junglingId", get_junglingId, set_junglingId),
			new LuaField("playerTeamIdList", get_playerTeamIdList, set_playerTeamIdList),
			new LuaField("playerTeamId", get_playerTeamId, set_playerTeamId),
			new LuaField("junglingStartTime", get_junglingStartTime, set_junglingStartTime),
			new LuaField("junglingEndTime", get_junglingEndTime, set_junglingEndTime),
			new LuaField("junglingStatus", get_junglingStatus, set_junglingStatus),
		};

		LuaScriptMgr.RegisterLib(L, "NJunglingPackageData", typeof(NJunglingPackageData), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNJunglingPackageData(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New accepts no arguments; any argument count above zero raises a Lua error instead of
		// building an object.
		if (count == 0)
		{
			NJunglingPackageData obj = new NJunglingPackageData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NJunglingPackageData.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_junglingId(IntPtr L)
	{
		try
		{
			// GetLuaObject maps slot 1 back to a .NET object; the cast yields null when that is
			// null, and an object of another type makes the cast throw InvalidCastException, which
			// the catch block turns into a pending exception.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NJunglingPackageData obj = (NJunglingPackageData)o;

			if (obj == null)
			{
				// A table in slot 1 means the name was looked up on a table rather than on a
				// wrapped object, so the message reports an unknown member; any other value is
				// reported as indexing nil.
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name junglingId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index junglingId on a nil value");
				}
			}

			// Push picks its overload from the compile-time type of junglingId.
			LuaScriptMgr.Push(L, obj.junglingId);
			return 1;
		}
		catch (Exception e)
		{
			// An exception, such as a failed cast of slot 1, is handed to SetPendingException and
			// no value is returned to Lua.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerTeamIdList(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NJunglingPackageData obj = (NJunglingPackageData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name playerTeamIdList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index playerTeamIdList on a nil value");
				}
			}

			// The list goes through PushObject rather than Push, the same object route New uses,
			// unlike the numeric fields.
			LuaScriptMgr.PushObject(L, obj.playerTeamIdList);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerTeamId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NJunglingPackageData obj = (NJunglingPackageData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name playerTeamId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index playerTeamId on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.playerTeamId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_junglingStartTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NJunglingPackageData obj = (NJunglingPackageData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name junglingStartTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index junglingStartTime on a nil value");
				}
			}

			// Getters follow the order of the field table, and each repeats the same null-instance
			// guard.
			LuaScriptMgr.Push(L, obj.junglingStartTime);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_junglingEndTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NJunglingPackageData obj = (NJunglingPackageData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name junglingEndTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index junglingEndTime on a nil value");
				}
			}

			// Times are pushed exactly as stored on the object, with no unit conversion in this
			// wrapper.
			LuaScriptMgr.Push(L, obj.junglingEndTime);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_junglingStatus(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NJunglingPackageData obj = (NJunglingPackageData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name junglingStatus");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index junglingStatus on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.junglingStatus);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_junglingId(IntPtr L)
	{
		try
		{
			// Setters reuse the getter's guard, so assigning a field on nil or on a plain table
			// fails before slot 3 is read.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NJunglingPackageData obj = (NJunglingPackageData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name junglingId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index junglingId on a nil value");
				}
			}

			// Slot 3 holds the assigned value; the double from GetNumber is truncated toward zero,
			// so assigning 42.9 stores 42.
			obj.junglingId = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerTeamIdList(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NJunglingPackageData obj = (NJunglingPackageData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name playerTeamIdList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index playerTeamIdList on a nil value");
				}
			}

			// Unlike the int setters, this one reads an ArrayList object from slot 3 and replaces
			// the whole list reference rather than editing its contents.
			obj.playerTeamIdList = (ArrayList)LuaScriptMgr.GetNetObject(L, 3, typeof(ArrayList));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerTeamId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NJunglingPackageData obj = (NJunglingPackageData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name playerTeamId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index playerTeamId on a nil value");
				}
			}

			// playerTeamId is a single int set on its own; nothing here relates it to
			// playerTeamIdList.
			obj.playerTeamId = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_junglingStartTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NJunglingPackageData obj = (NJunglingPackageData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name junglingStartTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index junglingStartTime on a nil value");
				}
			}

			// Start and end times are stored as truncated whole numbers, and no check here orders
			// junglingStartTime before junglingEndTime.
			obj.junglingStartTime = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_junglingEndTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NJunglingPackageData obj = (NJunglingPackageData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name junglingEndTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index junglingEndTime on a nil value");
				}
			}

			obj.junglingEndTime = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_junglingStatus(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NJunglingPackageData obj = (NJunglingPackageData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name junglingStatus");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index junglingStatus on a nil value");
				}
			}

			// Status takes any truncated number without a range check in this wrapper, so -1.5
			// stores -1.
			obj.junglingStatus = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
