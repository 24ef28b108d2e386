/*
 * Exposes the NUICommonCountdown component to Lua scripts through LuaInterface. Register builds a
 * method table and a field table and passes both to LuaScriptMgr.RegisterLib. Each field has a
 * getter, which pushes one value and returns 1, and a setter, which reads the new value from stack
 * slot 3 and returns 0. Every callback takes its target object from stack slot 1. Exceptions are
 * caught and stored with SetPendingException, so they do not unwind through the native Lua call,
 * and the callback then returns 0 results.
 */
using System;
using LuaInterface;
using UnityEngine;
using System.Collections;

public class NUICommonCountdownWrap
{
	public NUICommonCountdownWrap()
	{
	}

	/// <summary>
	/// Held once and handed back to Lua by GetClassType.
	/// </summary>
	private static Type classType = typeof(NUICommonCountdown);

	/// <summary>
	/// Must run against a live Lua state before any script uses NUICommonCountdown; the string in
	/// each entry is the name scripts see, and it may differ from the C# member it maps to.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" maps to a function that raises an error, so scripts cannot create instances with
		// New. "__eq" is the Lua metamethod that makes == on two wrapped values call Lua_Eq.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("StartCountdown", StartCountdown),
			new LuaMethod("ParserCountdown", ParserCountdown),
			new LuaMethod("New", _CreateNUICommonCountdown),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each entry pairs a Lua field name with its getter and setter. The same name is repeated
		// in the error messages inside that getter and setter, so a rename has to change all three
		// places.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("countdownLabel", get_countdownLabel, set_countdownLabel),
			new LuaField("prefixStringKeyInCn", get_prefixStringKeyInCn, set_prefixStringKeyInCn),
			new LuaField("timeFormatKeyInCn", get_timeFormatKeyInCn, set_timeFormatKeyInCn),
			new LuaField("systemName", get_systemName, set_systemName),
			new LuaField("autoRunOnEnable", get_autoRunOnEnable, set_autoRunOnEnable),
            new LuaField("GetTimeFunctionParam", get_GetTimeFunctionParam, set_GetTimeFunctionParam),
            new LuaField("countdownFinishCallback", get_countdownFinishCallback, set_countdownFinishCallback),
			new LuaField("callbackFunctionName", get_callbackFunctionName, set_callbackFunctionName),
		};

		// The last argument passes MonoBehaviour as the base type for the library registered under
		// the name "NUICommonCountdown".
		LuaScriptMgr.RegisterLib(L, "NUICommonCountdown", typeof(NUICommonCountdown), regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNUICommonCountdown(IntPtr L)
	{
		// luaL_error raises a Lua error carrying this message, so calling New from Lua fails at
		// once.
		LuaDLL.luaL_error(L, "NUICommonCountdown class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type object for NUICommonCountdown, not an instance of it.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_countdownLabel(IntPtr L)
	{
		try
		{
			// On a field read, slot 1 holds the indexed value. GetLuaObject turns userdata into
			// the C# object behind it and gives null when there is none.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// The cast throws InvalidCastException if slot 1 holds a different C# type. The catch
			// below handles that case.
			NUICommonCountdown obj = (NUICommonCountdown)o;

			// A null object means slot 1 held no C# instance. A table there, such as the class
			// table itself, is reported as an unknown member; any other value is reported as
			// indexing nil.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name countdownLabel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index countdownLabel on a nil value");
				}
			}

			// Pushes the UILabel reference as a Unity object, so Lua gets the same instance and
			// not a copy.
			LuaScriptMgr.Push(L, obj.countdownLabel);
			return 1;
		}
		catch (Exception e)
		{
			// The exception is stored on the shared Lua instance instead of escaping the callback.
			// Returning 0 leaves no results on the stack.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_prefixStringKeyInCn(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUICommonCountdown obj = (NUICommonCountdown)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name prefixStringKeyInCn");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index prefixStringKeyInCn on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.prefixStringKeyInCn);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_timeFormatKeyInCn(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUICommonCountdown obj = (NUICommonCountdown)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name timeFormatKeyInCn");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index timeFormatKeyInCn on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.timeFormatKeyInCn);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_systemName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUICommonCountdown obj = (NUICommonCountdown)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name systemName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index systemName on a nil value");
				}
			}

			// Pushed as a Lua string; a null string is handed to LuaScriptMgr.Push as it is.
			LuaScriptMgr.Push(L, obj.systemName);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_autoRunOnEnable(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUICommonCountdown obj = (NUICommonCountdown)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name autoRunOnEnable");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index autoRunOnEnable on a nil value");
				}
			}

			// The bool field becomes a Lua boolean.
			LuaScriptMgr.Push(L, obj.autoRunOnEnable);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetTimeFunctionParam(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUICommonCountdown obj = (NUICommonCountdown)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GetTimeFunctionParam");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GetTimeFunctionParam on a nil value");
				}
			}

			// PushObject is used because the field is an ArrayList, which is pushed as a general
			// .NET object rather than as a Lua value.
			LuaScriptMgr.PushObject(L, obj.GetTimeFunctionParam);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_countdownFinishCallback(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUICommonCountdown obj = (NUICommonCountdown)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name countdownFinishCallback");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index countdownFinishCallback on a nil value");
				}
			}

			// The callback target is a MonoBehaviour reference. Lua receives the component itself,
			// not a function.
			LuaScriptMgr.Push(L, obj.countdownFinishCallback);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_callbackFunctionName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUICommonCountdown obj = (NUICommonCountdown)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name callbackFunctionName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index callbackFunctionName on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.callbackFunctionName);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_countdownLabel(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUICommonCountdown obj = (NUICommonCountdown)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name countdownLabel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index countdownLabel on a nil value");
				}
			}

			// A field write passes (self, key, value) on the stack, so the new value is at index 3
			// and the key at index 2 is not read. GetUnityObject checks the value against UILabel
			// before the cast.
			obj.countdownLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_prefixStringKeyInCn(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUICommonCountdown obj = (NUICommonCountdown)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name prefixStringKeyInCn");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index prefixStringKeyInCn on a nil value");
				}
			}

			// Reads slot 3 as a string and stores it as the localisation key used for the prefix.
			obj.prefixStringKeyInCn = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_timeFormatKeyInCn(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUICommonCountdown obj = (NUICommonCountdown)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name timeFormatKeyInCn");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index timeFormatKeyInCn on a nil value");
				}
			}

			// Same slot-3 string read as the other string setters; this one stores the format key.
			obj.timeFormatKeyInCn = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_systemName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUICommonCountdown obj = (NUICommonCountdown)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name systemName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index systemName on a nil value");
				}
			}

			obj.systemName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_autoRunOnEnable(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUICommonCountdown obj = (NUICommonCountdown)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name autoRunOnEnable");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index autoRunOnEnable on a nil value");
				}
			}

			// Reads slot 3 as a Lua boolean and stores it in the flag.
			obj.autoRunOnEnable = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GetTimeFunctionParam(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUICommonCountdown obj = (NUICommonCountdown)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GetTimeFunctionParam");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GetTimeFunctionParam on a nil value");
				}
			}

			// GetNetObject asks for an ArrayList. The explicit cast then gives the typed list that
			// is stored on the component.
			obj.GetTimeFunctionParam = (System.Collections.ArrayList)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.ArrayList));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_countdownFinishCallback(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUICommonCountdown obj = (NUICommonCountdown)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name countdownFinishCallback");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index countdownFinishCallback on a nil value");
				}
			}

			// Accepts any MonoBehaviour subclass from slot 3; the cast narrows UnityEngine.Object
			// to MonoBehaviour.
			obj.countdownFinishCallback = (MonoBehaviour)LuaScriptMgr.GetUnityObject(L, 3, typeof(MonoBehaviour));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_callbackFunctionName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NUICommonCountdown obj = (NUICommonCountdown)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name callbackFunctionName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index callbackFunctionName on a nil value");
				}
			}

			// Stores the name string from slot 3 next to the callback target set by
			// set_countdownFinishCallback.
			obj.callbackFunctionName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartCountdown(IntPtr L)
	{
		try
		{
			// A Lua call obj:StartCountdown() passes only self, so exactly one stack value is
			// required. An extra argument makes this check fail.
			LuaScriptMgr.CheckArgsCount(L, 1);
			// GetUnityObjectSelf resolves self from slot 1. The type name is given for its error
			// message when slot 1 is not a NUICommonCountdown.
			NUICommonCountdown obj = (NUICommonCountdown)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NUICommonCountdown");
			obj.StartCountdown();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ParserCountdown(IntPtr L)
	{
		try
		{
			// Expects self plus one numeric argument, as in obj:ParserCountdown(n).
			LuaScriptMgr.CheckArgsCount(L, 2);
			NUICommonCountdown obj = (NUICommonCountdown)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NUICommonCountdown");
			// GetNumber returns a double, and the cast to int truncates toward zero. For example,
			// 59.9 becomes 59 and -1.5 becomes -1 before ParserCountdown sees it.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			string o = obj.ParserCountdown(arg0);
			// The formatted string is the single Lua return value.
			LuaScriptMgr.Push(L, o);
			return 1;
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
			// as gives null for any argument that is not a UnityEngine.Object, so non-Unity values
			// do not throw here.
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			// This uses UnityEngine.Object's overloaded ==, which also treats a destroyed object
			// as equal to null. If neither argument is a Unity object, both casts give null and
			// the result is true.
			bool o = obj1 == obj2;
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
