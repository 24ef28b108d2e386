/*
 * Exposes OneActorSlotInfo to Lua as a library of the same name. Register builds a table of static
 * callbacks and hands it to LuaScriptMgr.RegisterLib, with object as the base type and no fields.
 * Each callback reads its arguments from the Lua stack, with the instance at index 1, and calls
 * the matching OneActorSlotInfo method. It then pushes any result back and returns how many values
 * it pushed. OneQualitySlotInfo entries keyed by an integer quality go in through
 * AddOneQualitySlotInfo and come out through GetSlotInfoByQuality.
 */
using System;
using LuaInterface;

public class OneActorSlotInfoWrap
{
	public OneActorSlotInfoWrap()
	{
	}

	static Type classType = typeof(OneActorSlotInfo);
	public static void Register(IntPtr L)
	{
		// Lua code uses these names directly, so renaming an entry changes the script-side API.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetSlotInfoByQuality", GetSlotInfoByQuality),
			new LuaMethod("AddOneQualitySlotInfo", AddOneQualitySlotInfo),
			new LuaMethod("New", _CreateOneActorSlotInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "OneActorSlotInfo", typeof(OneActorSlotInfo), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateOneActorSlotInfo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// New accepts no arguments, and any other argument count raises a Lua error.
		if (count == 0)
		{
			OneActorSlotInfo obj = new OneActorSlotInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: OneActorSlotInfo.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSlotInfoByQuality(IntPtr L)
	{
		try
		{
			// The two slots are the instance and the quality number.
			LuaScriptMgr.CheckArgsCount(L, 2);
			OneActorSlotInfo obj = (OneActorSlotInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "OneActorSlotInfo");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			OneQualitySlotInfo o = obj.GetSlotInfoByQuality(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Exceptions are not allowed to escape a native callback. They are stored on the Lua
			// state as pending, and zero results are returned.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddOneQualitySlotInfo(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			OneActorSlotInfo obj = (OneActorSlotInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "OneActorSlotInfo");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			OneQualitySlotInfo arg1 = (OneQualitySlotInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(OneQualitySlotInfo));
			obj.AddOneQualitySlotInfo(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
