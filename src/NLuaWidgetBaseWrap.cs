/*
 * Exposes NLuaWidgetBase to Lua. Register builds a method table and a field table of static
 * callbacks and passes both to LuaScriptMgr.RegisterLib under the name NLuaWidgetBase, with
 * MonoBehaviour as the base type. Each callback reads its arguments from the Lua stack L, calls
 * into the C# object, pushes any result and returns how many values it pushed. The field getters
 * and setters share one pattern: resolve the object at stack index 1, raise a Lua error if none is
 * found, then read or write one member. Every callback except New and GetClassType catches
 * exceptions, stores them with SetPendingException and returns 0.
 */
using System;
using LuaInterface;

public class NLuaWidgetBaseWrap
{
	/// <summary>
	/// Cached Type that GetClassType hands back to Lua.
	/// </summary>
	private static Type classType = typeof(NLuaWidgetBase);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Event", Event),
			new LuaMethod("Enabled", Enabled),
			new LuaMethod("New", _CreateNLuaWidgetBase),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// GameObjectsMap, InstanceID and LuaInstanceIDs are registered with a null setter, so only
		// their getters are wired up.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("GameObjects", get_GameObjects, set_GameObjects),
			new LuaField("LuaScripts", get_LuaScripts, set_LuaScripts),
			new LuaField("GameObjectsMap", get_GameObjectsMap, null),
			new LuaField("InstanceID", get_InstanceID, null),
			new LuaField("LuaInstanceIDs", get_LuaInstanceIDs, null),
		};

		LuaScriptMgr.RegisterLib(L, "NLuaWidgetBase", typeof(NLuaWidgetBase), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNLuaWidgetBase(IntPtr L)
	{
		// A Lua call to NLuaWidgetBase.New always ends in a Lua error here, and no instance is
		// created.
		LuaDLL.luaL_error(L, "NLuaWidgetBase class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// Returning 1 tells Lua that exactly one value, the cached Type, was pushed.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GameObjects(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NLuaWidgetBase obj = (NLuaWidgetBase)o;

			// A null result means no C# object was found at index 1: a table there is reported as
			// an unknown member, and any other value is reported as indexing nil.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameObjects");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameObjects on a nil value");
				}
			}

			// The array is pushed with PushArray, unlike GameObjectsMap, which goes through
			// PushObject.
			LuaScriptMgr.PushArray(L, obj.GameObjects);
			return 1;
		}
		catch (Exception e)
		{
    		// The exception is not allowed to escape the callback; it is stored as pending, and
    		// returning 0 means no result values.
    		LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LuaScripts(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NLuaWidgetBase obj = (NLuaWidgetBase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name LuaScripts");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index LuaScripts on a nil value");
				}
			}

			LuaScriptMgr.PushArray(L, obj.LuaScripts);
			return 1;
		}
		catch (Exception e)
		{
    		LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GameObjectsMap(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NLuaWidgetBase obj = (NLuaWidgetBase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameObjectsMap");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameObjectsMap on a nil value");
				}
			}

			// The map is pushed with PushObject, the call used here for values that are not
			// arrays.
			LuaScriptMgr.PushObject(L, obj.GameObjectsMap);
			return 1;
		}
		catch (Exception e)
		{
    		LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InstanceID(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NLuaWidgetBase obj = (NLuaWidgetBase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name InstanceID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index InstanceID on a nil value");
				}
			}

			// InstanceID uses the Push overload chosen by its C# type, as GetClassType does for
			// the Type.
			LuaScriptMgr.Push(L, obj.InstanceID);
			return 1;
		}
		catch (Exception e)
		{
    		LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LuaInstanceIDs(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NLuaWidgetBase obj = (NLuaWidgetBase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name LuaInstanceIDs");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index LuaInstanceIDs on a nil value");
				}
			}

			LuaScriptMgr.PushArray(L, obj.LuaInstanceIDs);
			return 1;
		}
		catch (Exception e)
		{
    		LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GameObjects(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NLuaWidgetBase obj = (NLuaWidgetBase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameObjects");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameObjects on a nil value");
				}
			}

			// The new value is read from index 3 because a Lua field assignment supplies the
			// object, then the key, then the value, so index 2 holds the field name.
			obj.GameObjects = LuaScriptMgr.GetArrayObject<UnityEngine.GameObject>(L, 3);
			// Setters return 0 because an assignment yields no values to Lua.
			return 0;
		}
		catch (Exception e)
		{
    		LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LuaScripts(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NLuaWidgetBase obj = (NLuaWidgetBase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name LuaScripts");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index LuaScripts on a nil value");
				}
			}

			// The incoming value is read back as an array of NLuaWidgetBase, the same type this
			// wrapper binds.
			obj.LuaScripts = LuaScriptMgr.GetArrayObject<NLuaWidgetBase>(L, 3);
			return 0;
		}
		catch (Exception e)
		{
    		LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Event(IntPtr L)
	{
		try
		{
			// The count includes the widget at index 1, so the variadic arguments are the count -
			// 1 values starting at index 2. For w:Event("a", 5) the count is 3, and two values are
			// collected.
			int count = LuaDLL.lua_gettop(L);

			NLuaWidgetBase obj = (NLuaWidgetBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NLuaWidgetBase");
			object[] objs1 = LuaScriptMgr.GetParamsObject(L, 2, count - 1);
			obj.Event(objs1);
			return 0;
		}
		catch (Exception e)
		{
    		LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Enabled(IntPtr L)
	{
		try
		{
			// Exactly two stack values are required: the widget and the flag.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NLuaWidgetBase obj = (NLuaWidgetBase)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NLuaWidgetBase");
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.Enabled(arg0);
			return 0;
		}
		catch (Exception e)
		{
    		LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            // Both operands are resolved with as, so a value that is not a UnityEngine.Object
            // becomes null instead of throwing. The comparison then uses UnityEngine.Object's ==
            // operator.
            UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
            UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
            bool o = obj1 == obj2;
            // The single pushed boolean is the result Lua receives from the __eq comparison.
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
}
