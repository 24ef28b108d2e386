/*
 * Exposes NLuaEventButton to Lua with one instance method, OnClick, plus the standard New,
 * GetClassType and __eq entries, registered with NLuaWidgetBase as the base type. New always
 * raises an error. OnClick and __eq catch managed exceptions, record them as pending on the shared
 * Lua instance and return no results.
 */
using System;
using LuaInterface;

public class NLuaEventButtonWrap
{
	private static Type classType = typeof(NLuaEventButton);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("OnClick", OnClick),
			new LuaMethod("New", _CreateNLuaEventButton),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "NLuaEventButton", typeof(NLuaEventButton), regs, fields, typeof(NLuaWidgetBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNLuaEventButton(IntPtr L)
	{
		LuaDLL.luaL_error(L, "NLuaEventButton class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnClick(IntPtr L)
	{
		try
		{
            // Only self is expected; a colon call such as btn:OnClick() supplies it.
            LuaScriptMgr.CheckArgsCount(L, 1);
            NLuaEventButton obj = (NLuaEventButton)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NLuaEventButton");
            obj.OnClick();
            return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		try
		{
            LuaScriptMgr.CheckArgsCount(L, 2);
            UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
            UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
            // Unity's overloaded equality is used, so a destroyed component compares equal to a
            // null operand.
            bool o = obj1 == obj2;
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
