/*
 * Exposes NMonsterInfoList to Lua. Register builds a table of named C# callbacks and passes it,
 * with an empty field list, to LuaScriptMgr.RegisterLib under the name NMonsterInfoList, with
 * NData<NMonsterInfo> as the base type. Each instance callback reads the object from stack slot 1
 * and any further argument from slot 2. It then calls the matching C# method and pushes the
 * result. Exceptions are stored as pending on the Lua state, and the callback returns zero
 * results.
 */
using System;
using LuaInterface;

public class NMonsterInfoListWrap
{
	public NMonsterInfoListWrap()
	{
	}

	static System.Type classType = typeof(NMonsterInfoList);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("GetFileName", GetFileName),
			new LuaMethod("GetElementTagName", GetElementTagName),
			new LuaMethod("Load", Load),
			new LuaMethod("GetItemByIndex", GetItemByIndex),
			new LuaMethod("New", _CreateNMonsterInfoList),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]{
		};

		LuaScriptMgr.RegisterLib(L, "NMonsterInfoList", typeof(NMonsterInfoList), regs, fields, typeof(NData<NMonsterInfo>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNMonsterInfoList(IntPtr L)
	{
		// lua_gettop gives the number of arguments passed. Only a call with none, as in
		// NMonsterInfoList.New(), builds an object; New(x) raises the error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NMonsterInfoList obj = new NMonsterInfoList();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NMonsterInfoList.New");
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
	static int GetFileName(IntPtr L)
	{
		try
		{
			// Only self is expected, so a colon call such as list:GetFileName() passes the check,
			// while a call with an extra argument does not.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NMonsterInfoList obj = (NMonsterInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NMonsterInfoList");
			string o = obj.GetFileName();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetElementTagName(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NMonsterInfoList obj = (NMonsterInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NMonsterInfoList");
			string o = obj.GetElementTagName();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Load(IntPtr L)
	{
		try
		{
			// Two slots are expected, self and the path string. Load pushes nothing, so the
			// callback reports zero results.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NMonsterInfoList obj = (NMonsterInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NMonsterInfoList");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.Load(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetItemByIndex(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NMonsterInfoList obj = (NMonsterInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NMonsterInfoList");
			// The cast truncates the Lua number toward zero, so an index of 2.7 becomes 2 and -1.5
			// becomes -1.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			NMonsterInfo o = obj.GetItemByIndex(arg0);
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
