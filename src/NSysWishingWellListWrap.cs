/// <summary>
/// Exposes NSysWishingWellList to Lua. Register publishes three lookup methods, New and
/// GetClassType, plus a Data field, and passes typeof(object) as the last argument to RegisterLib.
/// Unlike the fields of the other wrappers here, Data has both a getter and a setter. It holds a
/// Dictionary&lt;int, CurrencyExchangeInfo&gt; that Lua can read or replace as a whole. The lookup
/// wrappers take the list from slot 1 and one or two integers after it, call the matching .NET
/// method and push its result. Exceptions go to SetPendingException, and the wrapper returns 0
/// results.
/// </summary>
public class NSysWishingWellListWrap
{
	public NSysWishingWellListWrap()
	{
	}

	private static System.Type classType = typeof(NSysWishingWellList);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("GetCurrencyExchangeInfo", GetCurrencyExchangeInfo),
			new LuaMethod("GetCurrencyOnceExchangeInfo", GetCurrencyOnceExchangeInfo),
			new LuaMethod("GetCostDiamondCount", GetCostDiamondCount),
			new LuaMethod("New", _CreateNSysWishingWellList),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[] 
		{
			new LuaField("Data", get_Data, set_Data),
		};

		LuaScriptMgr.RegisterLib(L, "NSysWishingWellList", typeof(NSysWishingWellList), reg, fields, typeof(object));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNSysWishingWellList(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NSysWishingWellList obj = new NSysWishingWellList();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: NSysWishingWellList.New");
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
	static int get_Data(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysWishingWellList obj = (NSysWishingWellList)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name Data");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index Data on a nil value");
				}
			}

			// Pushes the whole dictionary to Lua as one object.
			LuaScriptMgr.PushObject(L, obj.Data);
			return 1;
		}

		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Data(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The setter finds the list at slot 1 and the new value at slot 3; slot 2 is not read.
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysWishingWellList obj = (NSysWishingWellList)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name Data");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index Data on a nil value");
				}
			}

			// GetNetObject is asked for a Dictionary<int, CurrencyExchangeInfo>. The result
			// replaces obj.Data outright and is not merged into the existing dictionary.
			obj.Data = (System.Collections.Generic.Dictionary<int, CurrencyExchangeInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, CurrencyExchangeInfo>));
			// A setter pushes nothing, so it reports 0 results.
			return 0;
		}

		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetCurrencyExchangeInfo(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysWishingWellList obj = (NSysWishingWellList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysWishingWellList");
			// The key is cast from a Lua number to int, truncating toward zero, so 3.8 becomes 3.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			CurrencyExchangeInfo o = obj.GetCurrencyExchangeInfo(arg0);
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
	static int GetCurrencyOnceExchangeInfo(System.IntPtr L)
	{
		try
		{
			// Three slots: the list and two numbers, each cast to int and passed in order as arg0
			// and arg1.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NSysWishingWellList obj = (NSysWishingWellList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysWishingWellList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			CurrencyOnceExchangeInfo o = obj.GetCurrencyOnceExchangeInfo(arg0, arg1);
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
	static int GetCostDiamondCount(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NSysWishingWellList obj = (NSysWishingWellList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysWishingWellList");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.GetCostDiamondCount(arg0, arg1);
			// The int result is pushed with Push and counted as one return value.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
