/// <summary>
/// Exposes NSysVipList to Lua. Register publishes four instance methods, a parameterless New and
/// GetClassType under the name NSysVipList, with no fields and NData&lt;NSysVip&gt; as the last
/// argument to RegisterLib. Instance calls arrive with the list at stack slot 1, fetched by
/// GetNetObjectSelf, and their other arguments at slots 2 onward. Each wrapper checks the exact
/// argument count, forwards the call to the .NET method and pushes the result. On an exception it
/// uses SetPendingException and returns 0 results.
/// </summary>
public class NSysVipListWrap
{
	public NSysVipListWrap()
	{
	}

	private static System.Type classType = typeof(NSysVipList);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("GetElementTagName", GetElementTagName),
			new LuaMethod("Load", Load),
			new LuaMethod("Vip", Vip),
			new LuaMethod("GetVipAwards", GetVipAwards),
			new LuaMethod("New", _CreateNSysVipList),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[] 
		{
		};

		LuaScriptMgr.RegisterLib(L, "NSysVipList", typeof(NSysVipList), reg, fields, typeof(NData<NSysVip>));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNSysVipList(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NSysVipList obj = new NSysVipList();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: NSysVipList.New");
			return 0;
		}
	}


	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}


	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetElementTagName(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount(L, 1) counts the receiver, so a Lua call list:GetElementTagName()
			// passes exactly one value.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NSysVipList obj = (NSysVipList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysVipList");
			string o = obj.GetElementTagName();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Load(System.IntPtr L)
	{
		try
		{
			// Two slots: the list and the string passed on to NSysVipList.Load; Load pushes
			// nothing and returns 0.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysVipList obj = (NSysVipList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysVipList");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.Load(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Vip(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysVipList obj = (NSysVipList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysVipList");
			// The Lua number is cast to int, which truncates toward zero, so list:Vip(2.9) asks
			// for 2.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			NSysVip o = obj.Vip(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetVipAwards(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysVipList obj = (NSysVipList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysVipList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Collections.ArrayList o = obj.GetVipAwards(arg0);
			// The ArrayList goes back to Lua as one object through PushObject.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
