/*
 * Exposes NSkillInfo to Lua: Register builds a method table and a field table of static callbacks
 * and hands both to LuaScriptMgr.RegisterLib under the global name NSkillInfo. Every field pairs a
 * getter with a null setter, so Lua code can read these members but not assign them. Each callback
 * receives the Lua state, reads its inputs from numbered stack slots and returns how many results
 * it pushed. The getters catch any exception and pass it to SetPendingException, so it does not
 * escape into the native Lua call.
 */
using System;
using UnityEngine;
using LuaInterface;

public class NSkillInfoWrap
{
	/// <summary>
	/// Type value that GetClassType hands back to Lua.
	/// </summary>
	private static Type classType = typeof(NSkillInfo);

	/// <summary>
	/// Must run against the Lua state before scripts can use the NSkillInfo global; the last
	/// RegisterLib argument gives NDataElement as the base type.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("New", _CreateNSkillInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// The names here are the keys Lua code indexes. A null setter leaves the field read-only
		// from script.
		LuaField[] fields = new LuaField[] 
		{
			new LuaField("UI", get_UI, null),
			new LuaField("NameID", get_NameID, null),
			new LuaField("IntroduceID", get_IntroduceID, null),
			new LuaField("SkillAddTextId", get_SkillAddTextId, null),
			new LuaField("SkillPropertyTextId", get_SkillPropertyTextId, null),
			new LuaField("BuffIDs", get_BuffIDs, null),
			new LuaField("SkillIDs", get_SkillIDs, null),
		};

		LuaScriptMgr.RegisterLib(L, "NSkillInfo", typeof(NSkillInfo), methods, fields, typeof(NDataElement));
	}

	/// <summary>
	/// Lua-side constructor that accepts only an empty argument list. NSkillInfo.New() pushes a
	/// fresh object and returns 1. NSkillInfo.New(5) sees a stack top of 1 and raises an
	/// invalid-arguments error instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateNSkillInfo(IntPtr L)
	{
		// lua_gettop reports how many arguments the call left on the stack.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NSkillInfo obj = new NSkillInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NSkillInfo.New");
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
	/// Getter pattern shared by every field below. Slot 1 holds the object being indexed. The cast
	/// throws InvalidCastException for an object of another type, and the catch forwards that
	/// exception to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_UI(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSkillInfo obj = (NSkillInfo)o;

			// When no object was found, the message depends on the Lua type of slot 1: a table
			// gets the unknown-member text, and any other type, such as nil, gets the nil-index
			// text.
			if (obj == null) 
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name UI");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index UI on a nil value");
				}
			}

			// Returning 1 tells Lua that exactly one value, the field's current content, is on the
			// stack as the result.
			LuaScriptMgr.Push(L, obj.UI);
			return 1;
		}
		catch(Exception e)
		{
			// The exception is recorded with the interpreter wrapper instead of propagating. The
			// return value 0 means nothing was pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_NameID(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSkillInfo obj = (NSkillInfo)o;

			if (obj == null) 
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name NameID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index NameID on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.NameID);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_IntroduceID(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSkillInfo obj = (NSkillInfo)o;

			if (obj == null) 
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IntroduceID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IntroduceID on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.IntroduceID);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_SkillAddTextId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSkillInfo obj = (NSkillInfo)o;

			if (obj == null) 
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SkillAddTextId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SkillAddTextId on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.SkillAddTextId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_SkillPropertyTextId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSkillInfo obj = (NSkillInfo)o;

			if (obj == null) 
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SkillPropertyTextId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SkillPropertyTextId on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.SkillPropertyTextId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_BuffIDs(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSkillInfo obj = (NSkillInfo)o;

			if (obj == null) 
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name BuffIDs");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index BuffIDs on a nil value");
				}
			}

			// BuffIDs, like SkillIDs below, goes through PushArray rather than the plain Push used
			// for the other fields.
			LuaScriptMgr.PushArray(L, obj.BuffIDs);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_SkillIDs(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NSkillInfo obj = (NSkillInfo)o;

			if (obj == null) 
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SkillIDs");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SkillIDs on a nil value");
				}
			}

			LuaScriptMgr.PushArray(L, obj.SkillIDs);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
