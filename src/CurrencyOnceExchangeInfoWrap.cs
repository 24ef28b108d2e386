/// <summary>
/// Exposes CurrencyOnceExchangeInfo to Lua with a no-argument New, GetClassType and three int
/// fields, Count, VipLimit and CostDiamon, each with its own getter and setter. Getters fetch the
/// object from stack slot 1, raise a Lua error naming the field if it cannot be resolved, and push
/// that field's value as one result. Setters resolve the object the same way, then store the number
/// found in slot 3 after truncating it to int, and push nothing. Any .NET exception inside an
/// accessor is caught and passed to the script manager as a pending exception.
/// </summary>
public class CurrencyOnceExchangeInfoWrap
{
	public CurrencyOnceExchangeInfoWrap()
	{
	}
	/// <summary>
	/// Cached once by the static initializer and pushed as-is by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(CurrencyOnceExchangeInfo);
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateCurrencyOnceExchangeInfo)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType)),
		};
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Count", new LuaInterface.LuaCSFunction(get_Count), new LuaInterface.LuaCSFunction(set_Count)),
			new LuaField("VipLimit", new LuaInterface.LuaCSFunction(get_VipLimit), new LuaInterface.LuaCSFunction(set_VipLimit)),
			new LuaField("CostDiamon", new LuaInterface.LuaCSFunction(get_CostDiamon), new LuaInterface.LuaCSFunction(set_CostDiamon)),
		};
        // Registers the library as CurrencyOnceExchangeInfo with object as its base type.
        LuaScriptMgr.RegisterLib(L, "CurrencyOnceExchangeInfo", typeof(CurrencyOnceExchangeInfo), regs, fields, typeof(object));
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateCurrencyOnceExchangeInfo(System.IntPtr L)
	{
		int count = LuaInterface.LuaDLL.lua_gettop(L);
		// Any argument at all, such as CurrencyOnceExchangeInfo.New(0), takes the error branch.
		if (count == 0)
		{
            CurrencyOnceExchangeInfo obj = new CurrencyOnceExchangeInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: CurrencyOnceExchangeInfo.New");
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Count(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
            // A different .NET type in slot 1 makes this cast throw InvalidCastException, which
            // ends in the catch block.
            CurrencyOnceExchangeInfo obj = (CurrencyOnceExchangeInfo)o;
			
			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				
				// A plain Lua table in slot 1 gets the unknown-member message; any other value,
				// such as nil, gets the nil-value message.
				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name Count");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
				}
			}

			// One result: the current Count.
			LuaScriptMgr.Push(L, obj.Count);
			return 1;
		}
		catch (System.Exception e)
		{
			// Returning zero results after recording the exception lets the Lua side report it.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_VipLimit(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
            CurrencyOnceExchangeInfo obj = (CurrencyOnceExchangeInfo)o;
			
			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				
				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name VipLimit");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index VipLimit on a nil value");
				}
			}

			// One result: the current VipLimit.
			LuaScriptMgr.Push(L, obj.VipLimit);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CostDiamon(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
            CurrencyOnceExchangeInfo obj = (CurrencyOnceExchangeInfo)o;
			
			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				
				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name CostDiamon");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index CostDiamon on a nil value");
				}
			}

			// One result: the current CostDiamon.
			LuaScriptMgr.Push(L, obj.CostDiamon);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Count(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
            CurrencyOnceExchangeInfo obj = (CurrencyOnceExchangeInfo)o;
			
			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				
				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name Count");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
				}
			}

			// Slot 2 holds the key "Count" and slot 3 the new value; the cast truncates toward
			// zero, so 3.9 stores 3 and -3.9 stores -3.
			obj.Count = (int)LuaScriptMgr.GetNumber(L, 3);
			// A setter pushes no results.
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_VipLimit(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
            CurrencyOnceExchangeInfo obj = (CurrencyOnceExchangeInfo)o;
			
			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				
				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name VipLimit");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index VipLimit on a nil value");
				}
			}

			// Same slot 3 read and truncation as Count: assigning 2.5 stores 2.
			obj.VipLimit = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_CostDiamon(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
            CurrencyOnceExchangeInfo obj = (CurrencyOnceExchangeInfo)o;
			
			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);
				
				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name CostDiamon");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index CostDiamon on a nil value");
				}
			}

			// Same slot 3 read and truncation: assigning 100.99 stores 100.
			obj.CostDiamon = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			// Zero results after recording the exception, as in the other accessors.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
