/// <summary>
/// Exposes OneSlotInfo to Lua scripts. Register gives LuaScriptMgr a library named OneSlotInfo with
/// a zero-argument constructor, a type query and five int fields, each field bound to a getter and
/// a setter callback. Lua enters through these static callbacks with only the state pointer L. Each
/// one reads its arguments off the Lua stack, acts on the OneSlotInfo found in slot 1 and returns
/// how many values it pushed back. Getters push one value; setters take the new value from slot 3
/// and push nothing. Each field callback catches .NET exceptions and stores them on the shared
/// LuaScriptMgr instance instead of letting them leave the callback.
/// </summary>
public class OneSlotInfoWrap
{
	/// <summary>
	/// Cached once per type, so GetClassType pushes the same Type object on every call.
	/// </summary>
	static System.Type classType = typeof(OneSlotInfo);

	public static void Register(System.IntPtr L)
	{
		// The quoted strings are the names Lua code uses, and each LuaField pairs a getter with
		// its setter. A new OneSlotInfo property therefore needs both callbacks written and a row
		// added here before scripts can reach it through this library.
		LuaScriptMgr.RegisterLib(L, "OneSlotInfo", typeof(OneSlotInfo), new LuaMethod[] {
		new LuaMethod("New", _CreateOneSlotInfo),
		new LuaMethod("GetClassType", GetClassType),
	}, new LuaField[] {
		new LuaField("SubType", get_SubType, set_SubType),
		new LuaField("UnlockActorLevel", get_UnlockActorLevel, set_UnlockActorLevel),
		new LuaField("UnlockActorQuality", get_UnlockActorQuality, set_UnlockActorQuality),
		new LuaField("UnlockFetterActorId", get_UnlockFetterActorId, set_UnlockFetterActorId),
		new LuaField("UnlockFetterActorQuality", get_UnlockFetterActorQuality, set_UnlockFetterActorQuality),
	}, typeof(object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks a static method that native code calls through a delegate, which
	/// ahead-of-time compiled Mono builds require; every callback in this class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateOneSlotInfo(System.IntPtr L)
	{
		// lua_gettop returns the number of values on the stack, which at entry is the argument
		// count. OneSlotInfo.New() gives 0 and builds an object, while OneSlotInfo.New(1), or a
		// colon call that passes the library itself, gives 1 and reaches the error.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			OneSlotInfo obj = new OneSlotInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error carrying this message; in standard Lua it does not
			// return to its caller.
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: OneSlotInfo.New");
		}

		// Only reached if the error call returns; 0 tells Lua no values were pushed.
		return 0;
	}

	/// <summary>
	/// Reads no arguments, so any passed are ignored, and pushes exactly one value, the cached
	/// Type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Read path for SubType: the indexed value sits in slot 1, and the int field comes back as the
	/// single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SubType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			// If slot 1 holds an object of some other CLR type, this cast throws
			// InvalidCastException, which the catch records; a null from GetLuaObject passes the
			// cast and is handled next.
			OneSlotInfo obj = (OneSlotInfo)o;

			if (obj == null)
			{
				// The null case picks its message from the Lua type of slot 1: a table gives
				// "unknown member name SubType", and anything else, nil included, gives the
				// nil-index message.
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name SubType");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index SubType on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.SubType);
			return 1;
		}
		catch (System.Exception e)
		{
			// LuaScriptMgr.Instance.lua is shared by all callbacks. The exception is stored there,
			// and 0 reports that nothing was pushed, rather than unwinding a .NET exception
			// through the native caller.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same steps as get_SubType, reading UnlockActorLevel instead; the null-case messages name
	/// this field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_UnlockActorLevel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OneSlotInfo obj = (OneSlotInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name UnlockActorLevel");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index UnlockActorLevel on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.UnlockActorLevel);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same steps as get_SubType for UnlockActorQuality.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_UnlockActorQuality(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OneSlotInfo obj = (OneSlotInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name UnlockActorQuality");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index UnlockActorQuality on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.UnlockActorQuality);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same steps as get_SubType for UnlockFetterActorId.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_UnlockFetterActorId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OneSlotInfo obj = (OneSlotInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name UnlockFetterActorId");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index UnlockFetterActorId on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.UnlockFetterActorId);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same steps as get_SubType for UnlockFetterActorQuality; the cast, null check and catch
	/// behave identically.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_UnlockFetterActorQuality(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OneSlotInfo obj = (OneSlotInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name UnlockFetterActorQuality");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index UnlockFetterActorQuality on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.UnlockFetterActorQuality);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Write path for SubType: slot 1 holds the instance and slot 3 the new value, slot 2 is never
	/// read, and 0 is returned because nothing is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SubType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OneSlotInfo obj = (OneSlotInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name SubType");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index SubType on a nil value");
				}
			}

			// The (int) cast drops any fractional part toward zero, so assigning 2.9 stores 2 and
			// assigning -2.9 stores -2.
			obj.SubType = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same steps as set_SubType for UnlockActorLevel, including truncation of the slot 3 value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_UnlockActorLevel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OneSlotInfo obj = (OneSlotInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name UnlockActorLevel");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index UnlockActorLevel on a nil value");
				}
			}

			obj.UnlockActorLevel = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same steps as set_SubType for UnlockActorQuality.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_UnlockActorQuality(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OneSlotInfo obj = (OneSlotInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name UnlockActorQuality");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index UnlockActorQuality on a nil value");
				}
			}

			obj.UnlockActorQuality = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same steps as set_SubType for UnlockFetterActorId; a fractional id such as 10.5 is stored as
	/// 10.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_UnlockFetterActorId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OneSlotInfo obj = (OneSlotInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name UnlockFetterActorId");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index UnlockFetterActorId on a nil value");
				}
			}

			obj.UnlockFetterActorId = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same steps as set_SubType for UnlockFetterActorQuality.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_UnlockFetterActorQuality(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OneSlotInfo obj = (OneSlotInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name UnlockFetterActorQuality");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index UnlockFetterActorQuality on a nil value");
				}
			}

			obj.UnlockFetterActorQuality = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			// A throw from GetLuaObject, the cast or GetNumber happens before the assignment, so
			// the field keeps its old value when this catch runs.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
