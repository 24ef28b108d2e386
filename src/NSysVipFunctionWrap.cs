/// <summary>
/// Exposes NSysVipFunction to Lua scripts through LuaScriptMgr. Register builds two static
/// functions and six fields and hands them to RegisterLib under the global name NSysVipFunction.
/// Each callback takes the Lua state pointer and reads its arguments from the Lua stack. It returns
/// how many results it pushed, as Lua C functions do. The field getters expect the NSysVipFunction
/// instance at stack slot 1 and push the matching property. Any .NET exception goes to
/// SetPendingException and is not thrown into the native caller.
/// </summary>
public class NSysVipFunctionWrap
{
	public NSysVipFunctionWrap()
	{
	}

	/// <summary>
	/// Type object that GetClassType pushes to Lua on every call.
	/// </summary>
	private static System.Type classType = typeof(NSysVipFunction);

	public static void Register(System.IntPtr L)
	{
		// Static entries that Lua reaches as NSysVipFunction.New and NSysVipFunction.GetClassType.
		LuaMethod[] reg = new LuaMethod[]
		{
			new LuaMethod("New", _CreateNSysVipFunction),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every field passes null as its setter, so Lua gets a read callback for these six members
		// but no assignment callback.
		LuaField[] fields = new LuaField[] 
		{
			new LuaField("VipLevel", get_VipLevel, null),
			new LuaField("VipType", get_VipType, null),
			new LuaField("UnLock", get_UnLock, null),
			new LuaField("Count1", get_Count1, null),
			new LuaField("Count2", get_Count2, null),
			new LuaField("Count3", get_Count3, null),
		};

		// Registers the methods and fields under the name NSysVipFunction and passes
		// typeof(NDataElement) as the last argument, linking the library to that type.
		LuaScriptMgr.RegisterLib(L, "NSysVipFunction", typeof(NSysVipFunction), reg, fields, typeof(NDataElement));
	}

	/// <summary>
	/// MonoPInvokeCallback marks this static method as a native LuaCSFunction callback, which
	/// ahead-of-time compiled Mono builds need for delegates passed to native Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNSysVipFunction(System.IntPtr L)
	{
		// lua_gettop gives the number of arguments on the stack; New accepts only the empty call,
		// so NSysVipFunction.New(5) takes the error branch.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NSysVipFunction obj = new NSysVipFunction();
			// Returning 1 tells Lua that one value, the new instance, is on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error with this message; nothing is pushed, so the result
			// count is 0.
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: NSysVipFunction.New");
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
			// Slot 1 holds the receiver; a value of another .NET type makes the cast throw
			// InvalidCastException, which the catch block passes to SetPendingException.
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysVipFunction obj = (NSysVipFunction)o;

			// A null receiver gets one of two messages: a Lua table at slot 1 means the member was
			// looked up on a plain table, and anything else is reported as indexing nil.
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

			// Pushes the property value and reports one result.
			LuaScriptMgr.Push(L, obj.VipLevel);
			return 1;
		}

		catch (System.Exception e)
		{
			// The exception is stored through SetPendingException, and 0 results are returned.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_VipType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysVipFunction obj = (NSysVipFunction)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name VipType");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index VipType on a nil value");
				}
			}

			// Same flow as get_VipLevel; only the property and the names in the messages differ,
			// as in each getter below.
			LuaScriptMgr.Push(L, obj.VipType);
			return 1;
		}

		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_UnLock(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysVipFunction obj = (NSysVipFunction)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name UnLock");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index UnLock on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.UnLock);
			return 1;
		}

		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysVipFunction obj = (NSysVipFunction)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name Count1");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index Count1 on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Count1);
			return 1;
		}

		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysVipFunction obj = (NSysVipFunction)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name Count2");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index Count2 on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Count2);
			return 1;
		}

		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count3(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysVipFunction obj = (NSysVipFunction)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name Count3");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index Count3 on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Count3);
			return 1;
		}

		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

}
