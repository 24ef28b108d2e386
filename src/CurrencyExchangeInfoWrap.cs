/// <summary>
/// Exposes CurrencyExchangeInfo to Lua. Register binds a library named CurrencyExchangeInfo with
/// New, GetClassType and GetOnceExchangeInfo, plus a Data field with a getter and setter. Each
/// callback receives the raw Lua state, reads its arguments from the Lua stack and returns how many
/// results it pushed. The field accessors and GetOnceExchangeInfo catch any .NET exception and hand
/// it to the script manager as a pending exception, so it does not unwind through the native call.
/// </summary>
public class CurrencyExchangeInfoWrap
{
	public CurrencyExchangeInfoWrap()
	{
	}
	/// <summary>
	/// Static initializer runs once, so GetClassType pushes this cached Type rather than looking it
	/// up on each call.
	/// </summary>
	private static System.Type classType = typeof(CurrencyExchangeInfo);
	public static void Register(System.IntPtr L)
	{
        LuaMethod[] regs = new LuaMethod[]{
            new LuaMethod("GetOnceExchangeInfo", new LuaInterface.LuaCSFunction(GetOnceExchangeInfo)),new LuaMethod("New", new LuaInterface.LuaCSFunction(_CreateCurrencyExchangeInfo)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GetClassType))
		};
        LuaField[] fields = new LuaField[]{
            new LuaField("Data", new LuaInterface.LuaCSFunction(get_Data), new LuaInterface.LuaCSFunction(set_Data))
		};
        // Combines the method and field tables under the Lua name CurrencyExchangeInfo, with
        // object given as the base type.
        LuaScriptMgr.RegisterLib(L, "CurrencyExchangeInfo", typeof(CurrencyExchangeInfo), regs, fields, typeof(object));
	}
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateCurrencyExchangeInfo(System.IntPtr L)
    {
        int count = LuaInterface.LuaDLL.lua_gettop(L);
        // Only the zero-argument form builds an object; CurrencyExchangeInfo.New(1) leaves one
        // value on the stack and takes the error branch.
        if (count == 0)
        {
            CurrencyExchangeInfo obj = new CurrencyExchangeInfo();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: CurrencyExchangeInfo.New");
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
    private static int get_Data(System.IntPtr L)
	{
		try
		{
			// Slot 1 holds the indexed object; if it is some other .NET type, the explicit cast
			// throws InvalidCastException, which the catch below records.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
            CurrencyExchangeInfo obj = (CurrencyExchangeInfo)o;
			
			// A null object is reported by the Lua type of slot 1: a plain table gets the
			// unknown-member message, anything else the nil-value message.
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

            LuaScriptMgr.PushObject(L, obj.Data);
			return 1;
		}
		catch (System.Exception e)
		{
			// Zero results after recording the exception, so the Lua side reports it.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Data(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
            CurrencyExchangeInfo obj = (CurrencyExchangeInfo)o;
			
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

            // Slot 2 holds the field key and slot 3 the assigned value, which must convert to
            // Dictionary<int, CurrencyOnceExchangeInfo>.
            obj.Data = (System.Collections.Generic.Dictionary<int, CurrencyOnceExchangeInfo>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<int, CurrencyOnceExchangeInfo>));
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetOnceExchangeInfo(System.IntPtr L)
	{
		try
		{
			// Exactly two values: self plus one key, as in the colon call
			// info:GetOnceExchangeInfo(5).
			LuaScriptMgr.CheckArgsCount(L, 2);
            CurrencyExchangeInfo obj = (CurrencyExchangeInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "CurrencyExchangeInfo");
			// Lua numbers arrive as double and the cast truncates toward zero, so 5.7 looks up key
			// 5.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            CurrencyOnceExchangeInfo o = obj.GetOnceExchangeInfo(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
