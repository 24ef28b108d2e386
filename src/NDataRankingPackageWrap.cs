/*
 * Binds NDataRankingPackage to Lua with the same callback pattern. Register lists five instance
 * methods plus New and GetClassType, and one read-write field, CurRankType, under the Lua name
 * NDataRankingPackage with NDataPackage as the base type. Every ranking call reads an int rank
 * type from slot 2 after the object in slot 1, and SetRankDataByType also reads a RankingResponse
 * from slot 3.
 */
using System;
using LuaInterface;

public class NDataRankingPackageWrap
{
	static Type classType = typeof(NDataRankingPackage);

	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetMyRankData", GetMyRankData),
			new LuaMethod("GetRankDataByType", GetRankDataByType),
			new LuaMethod("ClearRankData", ClearRankData),
			new LuaMethod("SetRankDataByType", SetRankDataByType),
			new LuaMethod("IsCached", IsCached),
			new LuaMethod("New", _CreateNDataRankingPackage),
			new LuaMethod("GetClassType", GetClassType),

		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("CurRankType", get_CurRankType, set_CurRankType),
		};

		LuaScriptMgr.RegisterLib(L, "NDataRankingPackage", typeof(NDataRankingPackage), methods, fields, typeof(NDataPackage));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNDataRankingPackage(IntPtr L)
	{
		// Any argument to New is refused with a Lua error. Only a bare New() builds and pushes an
		// instance.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NDataRankingPackage obj = new NDataRankingPackage();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NDataRankingPackage.New");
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
	static int get_CurRankType(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataRankingPackage obj = (NDataRankingPackage)o;

			// A null receiver gets the unknown-member message if slot 1 is a table, and the
			// nil-value message for any other type.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CurRankType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CurRankType on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.CurRankType);
			return 1;
		}
		catch (Exception e)
		{
			// The exception is recorded instead of escaping the callback, and 0 values are
			// returned.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurRankType(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataRankingPackage obj = (NDataRankingPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CurRankType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CurRankType on a nil value");
				}
			}

			// The value comes from slot 3 and is truncated to int, so 3.0 and 3.7 both store rank
			// type 3.
			obj.CurRankType = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMyRankData(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataRankingPackage obj = (NDataRankingPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRankingPackage");
			// The rank type is truncated to int before being passed on. The returned Competitor is
			// pushed with PushObject, and 1 tells Lua that one value came back.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			com.norbelio.common.proto.client.Competitor o = obj.GetMyRankData(arg0);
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
	static int GetRankDataByType(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataRankingPackage obj = (NDataRankingPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRankingPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The ArrayList is pushed as one object with PushObject.
			System.Collections.ArrayList o = obj.GetRankDataByType(arg0);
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
	static int ClearRankData(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataRankingPackage obj = (NDataRankingPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRankingPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// ClearRankData pushes nothing, so the callback returns 0.
			obj.ClearRankData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRankDataByType(IntPtr L)
	{
		try
		{
			// Three slots are expected: the object, the rank type, and the RankingResponse paired
			// with that type.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NDataRankingPackage obj = (NDataRankingPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRankingPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			com.norbelio.common.proto.client.RankingResponse arg1 = (com.norbelio.common.proto.client.RankingResponse)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.RankingResponse));
			obj.SetRankDataByType(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCached(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataRankingPackage obj = (NDataRankingPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRankingPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// IsCached takes the same truncated rank type and pushes its bool result as one value.
			bool o = obj.IsCached(arg0);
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
