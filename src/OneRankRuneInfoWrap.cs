/// <summary>
/// Exposes OneRankRuneInfo objects to Lua scripts. Register hands LuaScriptMgr.RegisterLib two
/// static functions and ten field accessor pairs, so a script can create an instance with New,
/// fetch its System.Type, and read or assign its ten numeric members. Each accessor is a native
/// callback that receives the Lua state L, takes the target object from stack index 1 and checks
/// it. A getter then pushes the member value and returns 1; a setter reads a number from index 3,
/// stores it and returns 0. Managed exceptions inside an accessor are caught and handed to the
/// shared LuaScriptMgr instance with SetPendingException, and the wrapper keeps no state apart from
/// the cached Type.
/// </summary>
public class OneRankRuneInfoWrap
{
	/// <summary>
	/// Does nothing: every member is static, so Register is called on the type and no wrapper
	/// instance is needed.
	/// </summary>
	public OneRankRuneInfoWrap()
	{
	}

	/// <summary>
	/// Evaluated once by the static initializer; GetClassType pushes this same Type object on every
	/// call.
	/// </summary>
	private static System.Type classType = typeof(OneRankRuneInfo);

	/// <summary>
	/// Has to run against the live Lua state L before any script uses the name "OneRankRuneInfo",
	/// because the callbacks below are only reachable through the tables built here.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// The strings on the left are the names scripts call. Renaming one changes the Lua-side
		// API but not the C# callback it points to.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("New", _CreateOneRankRuneInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry binds a Lua field name to its getter and setter by hand, for example "Exp" to
		// get_Exp and set_Exp, which touch obj.Exp. A new field needs its name here plus both
		// callbacks, and all three have to agree.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Exp", get_Exp, set_Exp),
			new LuaField("Blood", get_Blood, set_Blood),
			new LuaField("PhysicsAttack", get_PhysicsAttack, set_PhysicsAttack),
			new LuaField("MagicAttack", get_MagicAttack, set_MagicAttack),
			new LuaField("PhysicsCrit", get_PhysicsCrit, set_PhysicsCrit),
			new LuaField("MagicCrit", get_MagicCrit, set_MagicCrit),
			new LuaField("PhysicsDefend", get_PhysicsDefend, set_PhysicsDefend),
			new LuaField("MagicDefend", get_MagicDefend, set_MagicDefend),
			new LuaField("ReturnExp", get_ReturnExp, set_ReturnExp),
			new LuaField("GrowUpValue", get_GrowUpValue, set_GrowUpValue),
		};

		LuaScriptMgr.RegisterLib(L, "OneRankRuneInfo", typeof(OneRankRuneInfo), methods, fields, typeof(object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a LuaCSFunction that native code may call.
	/// Ahead-of-time compiled Mono builds require this on any managed method passed to Lua as a C
	/// function, and every callback in this class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateOneRankRuneInfo(System.IntPtr L)
	{
		// lua_gettop returns the number of values on the stack, which at entry is the number of
		// arguments the script passed.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		// Only the no-argument form builds an object. OneRankRuneInfo.New() succeeds, but
		// OneRankRuneInfo:New() passes OneRankRuneInfo itself as an argument, so count becomes 1
		// and the call lands in the error branch.
		if (count == 0)
		{
			OneRankRuneInfo obj = new OneRankRuneInfo();
			// The new instance is pushed as the single result, matching the 1 returned next.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any argument count other than zero raises this Lua error, and no object is created.
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: OneRankRuneInfo.New");
		}

		// Result count for the error path, where nothing has been pushed.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		// Arguments are ignored, and the single result is always the cached classType.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Every getter follows this pattern. Index 1 holds the object being read, the member value is
	/// pushed, and 1 is returned as the result count.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Exp(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// The cast throws InvalidCastException when index 1 maps to a different managed type.
			// The catch below records that exception, and the call returns no value.
			OneRankRuneInfo obj = (OneRankRuneInfo)o;

			// A null object is reported with a message that depends on the Lua type at index 1: a
			// table gets "unknown member name Exp", and any other type gets the nil-index message.
			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name Exp");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index Exp on a nil value");
				}
			}

			// Reached with a non-null obj; the int member is pushed as it is.
			LuaScriptMgr.Push(L, obj.Exp);
			return 1;
		}
		catch (System.Exception e)
		{
			// The exception is parked on the shared Lua instance instead of escaping into native
			// code, and 0 is returned so the call yields no value.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same steps as get_Exp. The member name appears in both error strings and in the pushed
	/// property, and all three must change together when this block is copied for a new field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Blood(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			OneRankRuneInfo obj = (OneRankRuneInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name Blood");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index Blood on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Blood);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same pattern, reading PhysicsAttack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PhysicsAttack(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			OneRankRuneInfo obj = (OneRankRuneInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name PhysicsAttack");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index PhysicsAttack on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.PhysicsAttack);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same pattern, reading MagicAttack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_MagicAttack(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			OneRankRuneInfo obj = (OneRankRuneInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name MagicAttack");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index MagicAttack on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.MagicAttack);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same pattern, reading PhysicsCrit.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PhysicsCrit(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			OneRankRuneInfo obj = (OneRankRuneInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name PhysicsCrit");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index PhysicsCrit on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.PhysicsCrit);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same pattern, reading MagicCrit.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_MagicCrit(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			OneRankRuneInfo obj = (OneRankRuneInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name MagicCrit");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index MagicCrit on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.MagicCrit);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same pattern, reading PhysicsDefend.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PhysicsDefend(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			OneRankRuneInfo obj = (OneRankRuneInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name PhysicsDefend");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index PhysicsDefend on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.PhysicsDefend);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same pattern, reading MagicDefend.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_MagicDefend(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			OneRankRuneInfo obj = (OneRankRuneInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name MagicDefend");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index MagicDefend on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.MagicDefend);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same pattern, reading ReturnExp, which the setter truncates to int just as it does Exp.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ReturnExp(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			OneRankRuneInfo obj = (OneRankRuneInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name ReturnExp");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index ReturnExp on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.ReturnExp);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same pattern, reading GrowUpValue.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GrowUpValue(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			OneRankRuneInfo obj = (OneRankRuneInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name GrowUpValue");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index GrowUpValue on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.GrowUpValue);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setters repeat the getters' checks on index 1, then take the new value from index 3,
	/// skipping the key at index 2, which follows the object, key, value order of a Lua field
	/// assignment. They push nothing and return 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Exp(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			OneRankRuneInfo obj = (OneRankRuneInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					// Setter errors reuse the getter wording, so a failed assignment to Exp is
					// reported as "attempt to index Exp on a nil value" or "unknown member name
					// Exp".
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name Exp");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index Exp on a nil value");
				}
			}

			// The int cast truncates the Lua number toward zero. A script assigning 7.8 stores 7,
			// and one assigning -7.8 stores -7.
			obj.Exp = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			// As in the getters, the exception is recorded rather than thrown, and the assignment
			// has no effect when it is raised before the store.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same checks as set_Exp, but the value is narrowed to float instead of truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Blood(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			OneRankRuneInfo obj = (OneRankRuneInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name Blood");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index Blood on a nil value");
				}
			}

			// The float cast rounds the double to the nearest float. Assigning 0.1 stores about
			// 0.100000001, so a later read of Blood does not compare equal to 0.1.
			obj.Blood = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_PhysicsAttack(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			OneRankRuneInfo obj = (OneRankRuneInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name PhysicsAttack");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index PhysicsAttack on a nil value");
				}
			}

			// Narrowed to float, like Blood.
			obj.PhysicsAttack = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_MagicAttack(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			OneRankRuneInfo obj = (OneRankRuneInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name MagicAttack");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index MagicAttack on a nil value");
				}
			}

			// Narrowed to float, like Blood.
			obj.MagicAttack = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_PhysicsCrit(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			OneRankRuneInfo obj = (OneRankRuneInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name PhysicsCrit");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index PhysicsCrit on a nil value");
				}
			}

			// Narrowed to float, so crit values with many decimal places lose digits beyond float
			// precision.
			obj.PhysicsCrit = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_MagicCrit(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			OneRankRuneInfo obj = (OneRankRuneInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name MagicCrit");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index MagicCrit on a nil value");
				}
			}

			// Narrowed to float, like PhysicsCrit.
			obj.MagicCrit = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_PhysicsDefend(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			OneRankRuneInfo obj = (OneRankRuneInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name PhysicsDefend");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index PhysicsDefend on a nil value");
				}
			}

			// Narrowed to float, like the other float members.
			obj.PhysicsDefend = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_MagicDefend(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			OneRankRuneInfo obj = (OneRankRuneInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name MagicDefend");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index MagicDefend on a nil value");
				}
			}

			// Narrowed to float, like PhysicsDefend.
			obj.MagicDefend = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ReturnExp(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			OneRankRuneInfo obj = (OneRankRuneInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name ReturnExp");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index ReturnExp on a nil value");
				}
			}

			// Truncated to int like Exp, so assigning 3.5 stores 3.
			obj.ReturnExp = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_GrowUpValue(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			OneRankRuneInfo obj = (OneRankRuneInfo)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name GrowUpValue");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index GrowUpValue on a nil value");
				}
			}

			// Narrowed to float. GrowUpValue is the last of the ten fields listed in Register, and
			// its getter and setter close the accessor set.
			obj.GrowUpValue = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
