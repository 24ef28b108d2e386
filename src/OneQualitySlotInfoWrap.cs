/*
 * Binds OneQualitySlotInfo into Lua, where it takes OneSlotInfo objects together with an integer
 * sequence number. Register publishes four functions under the name OneQualitySlotInfo.
 * AddOneSlotInfo passes an entry in, and GetSlotInfoBySequence passes one out. Argument positions
 * are fixed: index 1 is the instance, index 2 is the sequence number, and index 3 is the
 * OneSlotInfo for adds.
 */
using System;
using LuaInterface;

public class OneQualitySlotInfoWrap
{
	public OneQualitySlotInfoWrap()
	{
	}

	static Type classType = typeof(OneQualitySlotInfo);
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetSlotInfoBySequence", GetSlotInfoBySequence),
			new LuaMethod("AddOneSlotInfo", AddOneSlotInfo),
			new LuaMethod("New", _CreateOneQualitySlotInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// No fields are exposed, so scripts reach the object only through the methods above.
		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "OneQualitySlotInfo", typeof(OneQualitySlotInfo), regs, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateOneQualitySlotInfo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			OneQualitySlotInfo obj = new OneQualitySlotInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: OneQualitySlotInfo.New");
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
	static int GetSlotInfoBySequence(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetNetObjectSelf is given the type name as a string. GetNetObject, used at slot 3 in
			// AddOneSlotInfo, is given a Type instead.
			OneQualitySlotInfo obj = (OneQualitySlotInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "OneQualitySlotInfo");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			OneSlotInfo o = obj.GetSlotInfoBySequence(arg0);
			// Whatever GetSlotInfoBySequence returns is pushed as the single result.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddOneSlotInfo(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			OneQualitySlotInfo obj = (OneQualitySlotInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "OneQualitySlotInfo");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			OneSlotInfo arg1 = (OneSlotInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(OneSlotInfo));
			obj.AddOneSlotInfo(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			// A failed argument check or cast is recorded as a pending exception, and the call
			// yields no values.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
