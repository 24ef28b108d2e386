/*
 * Exposes NPlayerRankInfoList to Lua, with NData<NPlayerRankInfo> as the base type, giving scripts
 * a zero-argument New, GetClassType and GetItemByIndex but no fields. GetItemByIndex checks for
 * exactly two values, self and an index, then pushes the element returned by the C# list.
 */
using System;
using LuaInterface;

public class NPlayerRankInfoListWrap
{
	public NPlayerRankInfoListWrap()
	{
	}

	static System.Type classType = typeof(NPlayerRankInfoList);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("GetItemByIndex", GetItemByIndex),
			new LuaMethod("New", _CreateNPlayerRankInfoList),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]{
		};

		LuaScriptMgr.RegisterLib(L, "NPlayerRankInfoList", typeof(NPlayerRankInfoList), regs, fields, typeof(NData<NPlayerRankInfo>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNPlayerRankInfoList(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NPlayerRankInfoList obj = new NPlayerRankInfoList();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NPlayerRankInfoList.New");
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
	static int GetItemByIndex(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NPlayerRankInfoList obj = (NPlayerRankInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NPlayerRankInfoList");
			// The cast truncates the number from slot 2, so 1.5 becomes 1 before it reaches
			// GetItemByIndex.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			NPlayerRankInfo o = obj.GetItemByIndex(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			// Any failure, such as a wrong receiver type, is recorded as pending, and no result is
			// pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
