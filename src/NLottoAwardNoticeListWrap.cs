/*
 * Makes NLottoAwardNoticeList available to Lua with a no-argument New, GetClassType and one
 * instance method that filters notices by an integer type and returns an ArrayList. It registers
 * no fields and passes NData<NLottoAwardNotice> as the last RegisterLib argument.
 */
using System;
using System.Collections;
using LuaInterface;

public class NLottoAwardNoticeListWrap
{
	static Type classType = typeof(NLottoAwardNoticeList);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetShowLottoAwardsByType", GetShowLottoAwardsByType),
			new LuaMethod("New", _CreateNLottoAwardNoticeList),
			new LuaMethod("GetClassType", GetClassType),
		};
		LuaField[] fields = new LuaField[]
		{
		};
		LuaScriptMgr.RegisterLib(L, "NLottoAwardNoticeList", typeof(NLottoAwardNoticeList), regs, fields, typeof(NData<NLottoAwardNotice>));
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNLottoAwardNoticeList(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NLottoAwardNoticeList obj = new NLottoAwardNoticeList();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NLottoAwardNoticeList.New");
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
	static int GetShowLottoAwardsByType(IntPtr L)
	{
		try
		{
			// Two slots are required: the list receiver and the type number.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NLottoAwardNoticeList obj = (NLottoAwardNoticeList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NLottoAwardNoticeList");
			// The type argument is truncated toward zero, so 2.8 filters as 2, and the resulting
			// ArrayList is pushed as one object result.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			ArrayList o = obj.GetShowLottoAwardsByType(arg0);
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
