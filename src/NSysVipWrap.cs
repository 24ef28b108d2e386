/// <summary>
/// Exposes NSysVip to Lua scripts. Register publishes New and GetClassType plus six fields, each
/// with a getter and a null setter, under the name NSysVip with NDataElement as the last argument.
/// Every getter reads the NSysVip instance from stack slot 1. A nil receiver raises a Lua error
/// whose text depends on whether slot 1 is a table; otherwise the getter pushes one property value.
/// Getters return 1 on success, and 0 after passing an exception to SetPendingException. VipAward
/// is pushed through PushArray and CanShowVipAward through PushObject, while the other four fields
/// use Push.
/// </summary>
public class NSysVipWrap
{
	public NSysVipWrap()
	{
	}

	/// <summary>
	/// Type object that GetClassType pushes to Lua.
	/// </summary>
	private static System.Type classType = typeof(NSysVip);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("New", _CreateNSysVip),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[] 
		{
			new LuaField("VipLevel", get_VipLevel, null),
			new LuaField("RMB", get_RMB, null),
			new LuaField("Buy_OriginalRmb", get_Buy_OriginalRmb, null),
			new LuaField("Buy_SoldRmb", get_Buy_SoldRmb, null),
			new LuaField("VipAward", get_VipAward, null),
			new LuaField("CanShowVipAward", get_CanShowVipAward, null),
		};

		LuaScriptMgr.RegisterLib(L, "NSysVip", typeof(NSysVip), reg, fields, typeof(NDataElement));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNSysVip(System.IntPtr L)
	{
		// Only a call with no arguments constructs an object; NSysVip.New(1) gets the luaL_error
		// below and 0 results.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NSysVip obj = new NSysVip();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: NSysVip.New");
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
	static int get_VipLevel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			// A slot-1 value that is not an NSysVip makes this cast throw, and control goes to the
			// catch block.
			NSysVip obj = (NSysVip)o;

			// The table check separates a plain Lua table that lacks this member from any other
			// receiver, which is reported as indexing nil.
			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name VipLevel");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index VipLevel on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.VipLevel);
			return 1;
		}

		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			// Returning 0 after SetPendingException leaves no result on the stack for the caller.
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RMB(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysVip obj = (NSysVip)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name RMB");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index RMB on a nil value");
				}
			}

			// Same flow as get_VipLevel, for the RMB property.
			LuaScriptMgr.Push(L, obj.RMB);
			return 1;
		}

		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Buy_OriginalRmb(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysVip obj = (NSysVip)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name Buy_OriginalRmb");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index Buy_OriginalRmb on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Buy_OriginalRmb);
			return 1;
		}

		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Buy_SoldRmb(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysVip obj = (NSysVip)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name Buy_SoldRmb");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index Buy_SoldRmb on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Buy_SoldRmb);
			return 1;
		}

		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_VipAward(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysVip obj = (NSysVip)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name VipAward");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index VipAward on a nil value");
				}
			}

			// VipAward uses PushArray instead of the Push used by the four scalar getters above.
			LuaScriptMgr.PushArray(L, obj.VipAward);
			return 1;
		}

		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CanShowVipAward(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysVip obj = (NSysVip)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name CanShowVipAward");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index CanShowVipAward on a nil value");
				}
			}

			// CanShowVipAward goes through PushObject rather than Push, so it is passed to Lua as
			// a general object.
			LuaScriptMgr.PushObject(L, obj.CanShowVipAward);
			return 1;
		}

		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
