/*
 * Exposes NMoveInfoList to Lua under that name, with NData<NMoveInfo> as the base type, offering a
 * zero-argument New, GetClassType and GetItemByIndex and no fields. GetItemByIndex reads the list
 * from slot 1 and the index from slot 2, fetches the element and pushes it as a C# object.
 */
using System;
using LuaInterface;

public class NMoveInfoListWrap
{
	public NMoveInfoListWrap()
	{
	}

	static System.Type classType = typeof(NMoveInfoList);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("GetItemByIndex", GetItemByIndex),
			new LuaMethod("New", _CreateNMoveInfoList),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]{
		};

		LuaScriptMgr.RegisterLib(L, "NMoveInfoList", typeof(NMoveInfoList), regs, fields, typeof(NData<NMoveInfo>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNMoveInfoList(IntPtr L)
	{
		// Any argument count other than zero raises the invalid-arguments error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NMoveInfoList obj = new NMoveInfoList();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NMoveInfoList.New");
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
			NMoveInfoList obj = (NMoveInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NMoveInfoList");
			// The cast truncates the Lua number toward zero, so 3.9 selects index 3.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			NMoveInfo o = obj.GetItemByIndex(arg0);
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
