/*
 * Exposes NSysVipFunctionList to Lua with a zero-argument constructor, a class-type query and two
 * lookup methods, registered with NData<NSysVipFunction> as the base type and no fields.
 * VipFunction takes two integers and pushes the returned NSysVipFunction as an object.
 * VipFunctionUnLock picks one of two C# overloads by how many values are on the stack.
 */
using System;
using LuaInterface;
using UnityEngine;

public class NSysVipFunctionListWrap
{
	static Type classType = typeof(NSysVipFunctionList);

    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]
        {
		new LuaMethod("VipFunction", VipFunction),
		new LuaMethod("VipFunctionUnLock", VipFunctionUnLock),
		new LuaMethod("New", _CreateNSysVipFunctionList),
		new LuaMethod("GetClassType", GetClassType),
        };

        LuaField[] fields = new LuaField[]
        {
        };

		LuaScriptMgr.RegisterLib(L, "NSysVipFunctionList", typeof(NSysVipFunctionList), regs, fields, typeof(NData<NSysVipFunction>));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateNSysVipFunctionList(IntPtr L)
    {
        // Only New() with no arguments builds an object. Colon syntax passes the class table,
        // which counts as one argument and raises the error.
        int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NSysVipFunctionList obj = new NSysVipFunctionList();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NSysVipFunctionList.New");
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
	static int VipFunction(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NSysVipFunctionList obj = (NSysVipFunctionList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysVipFunctionList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			NSysVipFunction o = obj.VipFunction(arg0,arg1);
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
	static int VipFunctionUnLock(IntPtr L)
	{
		// The stack count selects the overload. obj:VipFunctionUnLock(5) gives a count of 2 and
		// pushes an int, while obj:VipFunctionUnLock(5, 1) gives 3 and pushes a bool. Any other
		// count raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			NSysVipFunctionList obj = (NSysVipFunctionList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysVipFunctionList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.VipFunctionUnLock(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 3)
		{
			NSysVipFunctionList obj = (NSysVipFunctionList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysVipFunctionList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			bool o = obj.VipFunctionUnLock(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NSysVipFunctionList.VipFunctionUnLock");
		}

		return 0;
	}
}
