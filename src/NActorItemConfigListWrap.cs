/*
 * Exposes NActorItemConfigList to Lua with a parameterless New, two lookup methods that return
 * NActorItemConfig objects and no fields, and names NData<NActorItemConfig> as its base type. The
 * methods take the receiver through GetNetObjectSelf, convert their number arguments to Int32 and
 * push the returned config as one result.
 */
using System;
using LuaInterface;

public class NActorItemConfigListWrap
{
	private static Type classType = typeof(NActorItemConfigList);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetItemByIndex", GetItemByIndex),
			new LuaMethod("ActorEquipConfig", ActorEquipConfig),
			new LuaMethod("New", _CreateNActorItemConfigList),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "NActorItemConfigList", typeof(NActorItemConfigList), regs, fields, typeof(NData<NActorItemConfig>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNActorItemConfigList(IntPtr L)
	{
		// Only a zero-argument call builds a list; any other count raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NActorItemConfigList obj = new NActorItemConfigList();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NActorItemConfigList.New");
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
	static int GetItemByIndex(IntPtr L)
	{
		try
		{
			// Two slots: the receiver plus the index, as in list:GetItemByIndex(0).
			LuaScriptMgr.CheckArgsCount(L, 2);
			NActorItemConfigList obj = (NActorItemConfigList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NActorItemConfigList");
			Int32 arg0 = (Int32)LuaScriptMgr.GetNumber(L, 2);
			NActorItemConfig o = obj.GetItemByIndex(arg0);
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
	static int ActorEquipConfig(IntPtr L)
	{
		try
		{
			// Four slots: the receiver plus three numbers, as in list:ActorEquipConfig(1, 2, 3).
			// Each number is cast to Int32, which drops any fraction.
			LuaScriptMgr.CheckArgsCount(L, 4);
			NActorItemConfigList obj = (NActorItemConfigList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NActorItemConfigList");
			Int32 arg0 = (Int32)LuaScriptMgr.GetNumber(L, 2);
			Int32 arg1 = (Int32)LuaScriptMgr.GetNumber(L, 3);
			Int32 arg2 = (Int32)LuaScriptMgr.GetNumber(L, 4);
			NActorItemConfig o = obj.ActorEquipConfig(arg0, arg1, arg2);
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
