/*
 * Binds NSysRuneAttrList to Lua. Register publishes four instance wrappers plus New and
 * GetClassType, with no fields. It uses object as the parent type, so no NData parent is
 * registered, unlike the other list bindings. Each wrapper verifies the stack size, reads self
 * from slot 1, truncates numeric slots to int and calls the list. It then pushes at most one
 * result: an NSysRuneAttr via PushObject, an int or float via Push, or nothing for AddRuneAttr.
 */
using System;
using LuaInterface;
using UnityEngine;

public class NSysRuneAttrListWrap
{
	public NSysRuneAttrListWrap()
	{
	}
	/// <summary>
	/// Type returned by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(NSysRuneAttrList);

	public static void Register(IntPtr L)
	{
		LuaMethod[] functionsMethod = new LuaMethod[]{
			new LuaMethod("GetRuneAttrByItemId", GetRuneAttrByItemId),
			new LuaMethod("AddRuneAttr", AddRuneAttr),
			new LuaMethod("GetRuneRankByTotalExp", GetRuneRankByTotalExp),
			new LuaMethod("GetAttrValueBySubType", GetAttrValueBySubType),
			new LuaMethod("New", _CreateNSysRuneAttrList),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[0];
		// typeof(object) is passed as the parent type.
		LuaScriptMgr.RegisterLib(L, "NSysRuneAttrList", typeof(NSysRuneAttrList), functionsMethod, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNSysRuneAttrList(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only New() with no arguments builds an instance. Any other count reports an error via
		// luaL_error.
		if (count == 0)
		{
			NSysRuneAttrList obj = new NSysRuneAttrList();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NSysRuneAttrList.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRuneAttrByItemId(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysRuneAttrList obj = (NSysRuneAttrList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysRuneAttrList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			NSysRuneAttr o = obj.GetRuneAttrByItemId(arg0);
			// The looked-up NSysRuneAttr is an object, so PushObject is used.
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
	private static int AddRuneAttr(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NSysRuneAttrList obj = (NSysRuneAttrList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysRuneAttrList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// Slot 3 must convert to NSysRuneAttr through GetNetObject. The truncated number from
			// slot 2 is passed first.
			NSysRuneAttr arg1 = (NSysRuneAttr)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysRuneAttr));
			obj.AddRuneAttr(arg0,arg1);
			// AddRuneAttr returns nothing, so no values are reported to Lua.
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRuneRankByTotalExp(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NSysRuneAttrList obj = (NSysRuneAttrList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysRuneAttrList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// Both numbers are truncated. For example, (3.9, 120.6) becomes (3, 120).
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.GetRuneRankByTotalExp(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAttrValueBySubType(IntPtr L)
	{
		try
		{
			// Four slots are required: self and three numbers, each truncated to int before the
			// call.
			LuaScriptMgr.CheckArgsCount(L, 4);
			NSysRuneAttrList obj = (NSysRuneAttrList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysRuneAttrList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			float o = obj.GetAttrValueBySubType(arg0,arg1,arg2);
			// The float result is pushed with Push as a Lua number.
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
