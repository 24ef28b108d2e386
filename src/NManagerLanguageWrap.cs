/*
 * Exposes NManagerLanguage to Lua scripts. Register installs a library named NManagerLanguage with
 * nine functions and two fields, each backed by a static callback here. Most callbacks read
 * arguments from the Lua stack by slot index, call the matching static or instance member, push
 * the result and return how many values they pushed. Instance members expect the object itself at
 * slot 1, so Lua must call them with colon syntax. Failures surface either as a Lua error raised
 * with luaL_error or as an exception handed to SetPendingException with zero results.
 */
using System;
using LuaInterface;

public class NManagerLanguageWrap
{
	/// <summary>
	/// Computed once and pushed unchanged by GetClassType.
	/// </summary>
	private static Type classType = typeof(NManagerLanguage);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("TextByKeyAndValue", TextByKeyAndValue),
			new LuaMethod("TextByKeyAndIntValue", TextByKeyAndIntValue),
			new LuaMethod("TextByInt", TextByInt),
			new LuaMethod("Text", Text),
			new LuaMethod("GetRandomName", GetRandomName),
			new LuaMethod("GetStrReplacedFilterKey", GetStrReplacedFilterKey),
			new LuaMethod("isLawfulNickName", isLawfulNickName),
			new LuaMethod("New", _CreateNManagerLanguage),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, null),
			new LuaField("Language", get_Language, set_Language),
		};

		// Each field pairs a Lua name with a getter and a setter; Instance passes null for the
		// setter, so it has only a getter, and typeof(object) is given as the base type.
		LuaScriptMgr.RegisterLib(L, "NManagerLanguage", typeof(NManagerLanguage), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNManagerLanguage(IntPtr L)
	{
		// New accepts only zero arguments; NManagerLanguage.New(1) gives count 1 and reaches the
		// error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NManagerLanguage obj = new NManagerLanguage();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NManagerLanguage.New");
		}

		// luaL_error raises a Lua error and does not return normally, so this line only gives the
		// method a return value.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		// An exception from reading Instance is stored as pending instead of crossing back into
		// Lua, and no result is pushed.
		try
		{
			LuaScriptMgr.PushObject(L, NManagerLanguage.Instance);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Language(IntPtr L)
	{
		try
		{
			// Slot 1 holds the object being indexed; when the cast yields null, the error message
			// depends on whether slot 1 held a plain table or something else.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerLanguage obj = (NManagerLanguage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Language");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Language on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Language);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Language(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerLanguage obj = (NManagerLanguage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Language");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Language on a nil value");
				}
			}

			// The value is read from slot 3, skipping slot 2; the setter returns 0 because it
			// pushes nothing.
			obj.Language = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TextByKeyAndValue(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The integer-key overload is tried before the string-key one, and both treat every slot
		// from 2 to the top as the params array, so key 5 with values "a", 3 gives count 3 and
		// passes two objects.
		if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32)) && LuaScriptMgr.CheckParamsType(L, typeof(System.Object), 2, count - 1))
		{
			System.Int32 arg0 = (System.Int32)LuaDLL.lua_tonumber(L, 1);
			System.Object[] arg1 = LuaScriptMgr.GetParamsObject(L, 2, count - 1);
			System.String o = NManagerLanguage.TextByKeyAndValue(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String)) && LuaScriptMgr.CheckParamsType(L, typeof(System.Object), 2, count - 1))
		{
			System.String arg0 = LuaScriptMgr.GetString(L, 1);
			System.Object[] arg1 = LuaScriptMgr.GetParamsObject(L, 2, count - 1);
			System.String o = NManagerLanguage.TextByKeyAndValue(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: NManagerLanguage.TextByKeyAndValue");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TextByKeyAndIntValue(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Exactly two arguments are required, a key and a number array; string keys are checked
		// first, then integer keys, and anything else falls through to the error.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.String), typeof(System.Int32[])))
		{
			System.String arg0 = LuaScriptMgr.GetString(L, 1);
			System.Int32[] arg1 = LuaScriptMgr.GetArrayNumber<System.Int32>(L, 2);
			System.String o = NManagerLanguage.TextByKeyAndIntValue(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32), typeof(System.Int32[])))
		{
			System.Int32 arg0 = (System.Int32)LuaDLL.lua_tonumber(L, 1);
			System.Int32[] arg1 = LuaScriptMgr.GetArrayNumber<System.Int32>(L, 2);
			System.String o = NManagerLanguage.TextByKeyAndIntValue(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: NManagerLanguage.TextByKeyAndIntValue");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TextByInt(IntPtr L)
	{
		try
		{
			// Three slots are required: the object, a string and an int array, as in
			// obj:TextByInt(key, arr).
			LuaScriptMgr.CheckArgsCount(L, 3);
			NManagerLanguage obj = (NManagerLanguage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerLanguage");
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Int32[] arg1 = LuaScriptMgr.GetArrayNumber<System.Int32>(L, 3);
			System.String o = obj.TextByInt(arg0, arg1);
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
	static int Text(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			NManagerLanguage obj = (NManagerLanguage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerLanguage");
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// Params start at slot 3 and number count - 2, so obj:Text("k", 1, 2) gives count 4
			// and two objects.
			System.Object[] arg1 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
			System.String o = obj.Text(arg0, arg1);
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
	static int GetRandomName(IntPtr L)
	{
		try
		{
			// Only the object itself is expected, as in obj:GetRandomName().
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerLanguage obj = (NManagerLanguage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerLanguage");
			System.String o = obj.GetRandomName();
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
	static int GetStrReplacedFilterKey(IntPtr L)
	{
		try
		{
			// Static call: the only argument is the string at slot 1, with no object passed.
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.String o = NManagerLanguage.GetStrReplacedFilterKey(arg0);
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
	static int isLawfulNickName(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// Same shape as GetStrReplacedFilterKey, but the value pushed back is a boolean.
			System.Boolean o = NManagerLanguage.isLawfulNickName(arg0);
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
