/*
 * Exposes NMapInfoList to Lua under the global name NMapInfoList, with NData<NMapInfo> named as
 * its parent type. Register pairs seven query methods, a zero-argument New and GetClassType with
 * getter and setter callbacks for the mapInfoDatas and lastMapInfo fields. Query callbacks resolve
 * the receiver at stack slot 1 with GetNetObjectSelf, convert numeric arguments with truncating
 * casts and push results as wrapped objects. Field accessors fetch the receiver with GetLuaObject
 * and raise a Lua error when it is missing. Accessor and query callbacks trap exceptions with
 * SetPendingException and then return zero values.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class NMapInfoListWrap
{
	public NMapInfoListWrap()
	{
	}

	/// <summary>
	/// Type object that GetClassType hands back to Lua.
	/// </summary>
	private static Type classType = typeof(NMapInfoList);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetItemByIndex", GetItemByIndex),
			new LuaMethod("GetLastMapByChapter", GetLastMapByChapter),
			new LuaMethod("GetMapListByLevelId", GetMapListByLevelId),
			new LuaMethod("GetMapListByType", GetMapListByType),
			new LuaMethod("GetFirstByType", GetFirstByType),
			new LuaMethod("GetLastByType", GetLastByType),
			new LuaMethod("RandomGetMap", RandomGetMap),
			new LuaMethod("New", _CreateNMapInfoList),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a field name with its getter and setter, so Lua can both read and
		// replace these two dictionaries.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mapInfoDatas", get_mapInfoDatas, set_mapInfoDatas),
			new LuaField("lastMapInfo", get_lastMapInfo, set_lastMapInfo),
		};

		LuaScriptMgr.RegisterLib(L, "NMapInfoList", typeof(NMapInfoList), regs, fields, typeof(NData<NMapInfo>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNMapInfoList(IntPtr L)
	{
		// lua_gettop gives the argument count. Zero builds a fresh NMapInfoList, while any
		// argument, for example New(5) with a count of 1, reaches the error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NMapInfoList obj = new NMapInfoList();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NMapInfoList.New");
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
	static int get_mapInfoDatas(IntPtr L)
	{
		try
		{
			// GetLuaObject returns whatever slot 1 holds. A C# object of another type makes the
			// cast throw, and control lands in the catch.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfoList o = (NMapInfoList)obj;

			// A null receiver is reported as a Lua error whose message depends on the Lua type of
			// slot 1: a table gets the unknown-member message, and any other value gets the
			// nil-index message.
			if (o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name mapInfoDatas");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index mapInfoDatas on a nil value");
				}
			}

			// The dictionary is pushed as a wrapped object rather than copied into a Lua table by
			// this code.
			LuaScriptMgr.PushObject(L, o.mapInfoDatas);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lastMapInfo(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfoList o = (NMapInfoList)obj;

			if (o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name lastMapInfo");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index lastMapInfo on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, o.lastMapInfo);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mapInfoDatas(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfoList o = (NMapInfoList)obj;

			if (o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name mapInfoDatas");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index mapInfoDatas on a nil value");
				}
			}

			// The new value is read from slot 3 because a __newindex-style call passes (object,
			// key, value). It must be a Dictionary<int, List<NMapInfo>>, and the assignment
			// replaces the field's reference outright.
			o.mapInfoDatas = (Dictionary<int, List<NMapInfo>>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, List<NMapInfo>>));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lastMapInfo(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NMapInfoList o = (NMapInfoList)obj;

			if (o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name lastMapInfo");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index lastMapInfo on a nil value");
				}
			}

			// Same slot layout as set_mapInfoDatas, but this dictionary maps each int key to a
			// single NMapInfo rather than a list.
			o.lastMapInfo = (Dictionary<int, NMapInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, NMapInfo>));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetItemByIndex(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The receiver is looked up by the registered name NMapInfoList. A truncated number in
			// slot 2 is then used as the index.
			NMapInfoList obj = (NMapInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NMapInfoList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			NMapInfo o = obj.GetItemByIndex(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLastMapByChapter(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NMapInfoList obj = (NMapInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NMapInfoList");
			// LevelType is cast from slot 2 and the chapter number from slot 3, truncated, in the
			// order GetLastMapByChapter expects them.
			com.norbelio.common.proto.client.LevelType arg0 = (com.norbelio.common.proto.client.LevelType)(int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			NMapInfo o = obj.GetLastMapByChapter(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMapListByLevelId(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NMapInfoList obj = (NMapInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NMapInfoList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// Pushes a single NMapInfo returned by GetMapListByLevelId, not a list.
			NMapInfo o = obj.GetMapListByLevelId(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMapListByType(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NMapInfoList obj = (NMapInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NMapInfoList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// Takes a plain int here, whereas GetFirstByType and GetLastByType cast their argument
			// to LevelType. The result is a List<NMapInfo>.
			List<NMapInfo> o = obj.GetMapListByType(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFirstByType(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NMapInfoList obj = (NMapInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NMapInfoList");
			// The number in slot 2 is truncated and cast to LevelType without checking that it
			// names a defined member.
			com.norbelio.common.proto.client.LevelType arg0 = (com.norbelio.common.proto.client.LevelType)(int)LuaScriptMgr.GetNumber(L, 2);
			NMapInfo o = obj.GetFirstByType(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLastByType(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NMapInfoList obj = (NMapInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NMapInfoList");
			com.norbelio.common.proto.client.LevelType arg0 = (com.norbelio.common.proto.client.LevelType)(int)LuaScriptMgr.GetNumber(L, 2);
			NMapInfo o = obj.GetLastByType(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RandomGetMap(IntPtr L)
	{
		try
		{
			// Only the receiver is expected. Any choice among maps happens inside
			// NMapInfoList.RandomGetMap.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NMapInfoList obj = (NMapInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NMapInfoList");
			NMapInfo o = obj.RandomGetMap();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
