/*
 * Exposes NSkillRankInfoList to Lua with a zero-argument New, GetClassType and GetItemByIndex, and
 * no fields; RegisterLib records NData<NSkillRankInfo> as its base type.
 */
using System;
using UnityEngine;
using LuaInterface;

public class NSkillRankInfoListWrap
{
	private static Type classType = typeof(NSkillRankInfoList);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetItemByIndex", GetItemByIndex),
			new LuaMethod("New", _CreateNSkillRankInfoList),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[] 
		{
		};

		LuaScriptMgr.RegisterLib(L, "NSkillRankInfoList", typeof(NSkillRankInfoList), methods, fields, typeof(NData<NSkillRankInfo>));
	}

	/// <summary>
	/// Any argument makes the stack top nonzero and raises an invalid-arguments error instead of
	/// constructing an object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateNSkillRankInfoList(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NSkillRankInfoList obj = new NSkillRankInfoList();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NSkillRankInfoList.New");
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
	/// Called as list:GetItemByIndex(i). CheckArgsCount requires exactly two stack values: self in
	/// slot 1 and the index in slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetItemByIndex(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSkillRankInfoList obj = (NSkillRankInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSkillRankInfoList");
			// The cast truncates the Lua number toward zero, so 2.9 selects index 2.
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			NSkillRankInfo o = obj.GetItemByIndex(arg0);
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
