using System;
using System.Collections;
using LuaInterface;

/// <summary>
/// Exposes ArrayList to Lua, so that scripts index the lists the game hands them (guilds, members,
/// owned cards...) through their .NET members: list.Count and list:get_Item(i), i counted from 0.
/// </summary>
public class ArrayListWrap
{
	static System.Type classType = typeof(ArrayList);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("get_Item", get_Item),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Count", get_Count, null),
		};

		LuaScriptMgr.RegisterLib(L, "ArrayList", typeof(ArrayList), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		try
		{
			ArrayList obj = (ArrayList)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArrayList");
			LuaScriptMgr.Push(L, obj.Count);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			ArrayList obj = (ArrayList)LuaScriptMgr.GetNetObjectSelf(L, 1, "ArrayList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			LuaScriptMgr.PushVarObject(L, obj[arg0]);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
