/*
 * Exposes NSkillInfoList to Lua with a zero-argument New, GetClassType and an instance method
 * GetItemByIndex, registered with NData<NSkillInfo> as the base type. It declares no fields of its
 * own.
 */
using UnityEngine;
using System;
using LuaInterface;

public class NSkillInfoListWrap
{
	static Type classType = typeof(NSkillInfoList);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetItemByIndex", GetItemByIndex),
			new LuaMethod("New", _CreateNSkillInfoList),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "NSkillInfoList", typeof(NSkillInfoList), regs, fields, typeof(NData<NSkillInfo>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNSkillInfoList(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NSkillInfoList obj = new NSkillInfoList();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NSkillInfoList.New");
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
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Slot 1 is the list itself, so the method is called with colon syntax, as in
			// list:GetItemByIndex(i). The index comes from slot 2 and is truncated to Int32.
			NSkillInfoList obj = (NSkillInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSkillInfoList");
			Int32 arg0 = (Int32)LuaScriptMgr.GetNumber(L, 2);
			// How an out-of-range index is handled is decided inside NSkillInfoList. An exception
			// from it lands in the catch, and no value is pushed.
			NSkillInfo o = obj.GetItemByIndex(arg0);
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
