/*
 * Exposes the ChatPlayerInfo class to Lua scripts. Register builds a table of method callbacks and
 * a table of field getter/setter callbacks, then hands both to LuaScriptMgr.RegisterLib under the
 * Lua name "ChatPlayerInfo". Each callback receives the Lua state pointer, reads its arguments
 * from the Lua stack, and calls into the C# object or static method. It then pushes any result and
 * returns how many values it pushed. Most callbacks catch exceptions and pass them to
 * SetPendingException instead of letting them escape. Scripts can use New, the methods and the
 * fields only after Register has run for that state.
 */
using System;
using LuaInterface;

public class ChatPlayerInfoWrap
{
	public ChatPlayerInfoWrap()
	{
	}

	/// <summary>
	/// Cached once and pushed by GetClassType, so Lua code can get the System.Type without another
	/// typeof lookup per call.
	/// </summary>
	static Type classType = typeof(ChatPlayerInfo);

	public static void Register(IntPtr L)
	{
		// The strings are the names Lua code uses, so "New" in a script reaches
		// _CreateChatPlayerInfo rather than a method of that name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetInfoString", GetInfoString),
			new LuaMethod("GetCurPlayerInfoString", GetCurPlayerInfoString),
			new LuaMethod("StringToChatPlayerInfo", StringToChatPlayerInfo),
			new LuaMethod("New", _CreateChatPlayerInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter and a setter, so both reading and assigning a field such as
		// info.Level from Lua go through the callbacks below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("UserId", get_UserId, set_UserId),
			new LuaField("Level", get_Level, set_Level),
			new LuaField("NickName", get_NickName, set_NickName),
			new LuaField("HeadIcon", get_HeadIcon, set_HeadIcon),
			new LuaField("HeadBorder", get_HeadBorder, set_HeadBorder),
			new LuaField("VipLevel", get_VipLevel, set_VipLevel),
		};

		// Binds both tables to the "ChatPlayerInfo" name in the given Lua state.
		LuaScriptMgr.RegisterLib(L, "ChatPlayerInfo", typeof(ChatPlayerInfo), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateChatPlayerInfo(IntPtr L)
	{
		// lua_gettop gives the number of arguments the script passed, since the stack holds only
		// this call's arguments.
		int count = LuaDLL.lua_gettop(L);

		// Only the zero-argument form is accepted: ChatPlayerInfo.New() yields a fresh object,
		// while ChatPlayerInfo.New(5) falls through to the error.
		if (count == 0)
		{
			ChatPlayerInfo obj = new ChatPlayerInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// luaL_error raises a Lua error and in standard Lua does not return normally, so the
		// return 0 after it is not the usual path.
		LuaDLL.luaL_error(L, "invalid arguments to method: ChatPlayerInfo.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Always pushes exactly one value, so it returns 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserId(IntPtr L)
	{
		try
		{
			// Stack index 1 holds the object the field is read from.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ChatPlayerInfo obj = (ChatPlayerInfo)o;

			// A null here means index 1 did not resolve to a ChatPlayerInfo, and the error message
			// says why.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				// A plain Lua table at index 1 is reported as a missing member, and anything else,
				// such as nil, as indexing a nil value.
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name UserId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index UserId on a nil value");
				}
			}

			// Pushes the field value, one result, hence the return of 1.
			LuaScriptMgr.Push(L, obj.UserId);
			return 1;
		}
		catch (Exception e)
		{
			// The exception is stored on the Lua wrapper rather than thrown across the native
			// callback boundary, and returning 0 pushes no result.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Level(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ChatPlayerInfo obj = (ChatPlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Level");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
				}
			}

			// Same pattern as get_UserId, for Level.
			LuaScriptMgr.Push(L, obj.Level);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NickName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ChatPlayerInfo obj = (ChatPlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name NickName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index NickName on a nil value");
				}
			}

			// Same pattern as get_UserId, for NickName.
			LuaScriptMgr.Push(L, obj.NickName);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HeadIcon(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ChatPlayerInfo obj = (ChatPlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HeadIcon");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HeadIcon on a nil value");
				}
			}

			// Same pattern as get_UserId, for HeadIcon.
			LuaScriptMgr.Push(L, obj.HeadIcon);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HeadBorder(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ChatPlayerInfo obj = (ChatPlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HeadBorder");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HeadBorder on a nil value");
				}
			}

			// Same pattern as get_UserId, for HeadBorder.
			LuaScriptMgr.Push(L, obj.HeadBorder);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VipLevel(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ChatPlayerInfo obj = (ChatPlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name VipLevel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index VipLevel on a nil value");
				}
			}

			// Same pattern as get_UserId, for VipLevel.
			LuaScriptMgr.Push(L, obj.VipLevel);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UserId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ChatPlayerInfo obj = (ChatPlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name UserId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index UserId on a nil value");
				}
			}

			// In a field assignment the object is at index 1, the key at 2 and the new value at 3.
			// The Lua number arrives as a double, and the cast to long truncates toward zero, so
			// 12.9 becomes 12 and -3.5 becomes -3.
			obj.UserId = (long)LuaScriptMgr.GetNumber(L, 3);
			// An assignment produces no Lua value, so nothing is pushed.
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Level(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ChatPlayerInfo obj = (ChatPlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Level");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
				}
			}

			// The cast to int truncates the same way, so assigning 3.7 stores 3.
			obj.Level = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NickName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ChatPlayerInfo obj = (ChatPlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name NickName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index NickName on a nil value");
				}
			}

			// The string value is read from index 3, as in the numeric setters.
			obj.NickName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HeadIcon(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ChatPlayerInfo obj = (ChatPlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HeadIcon");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HeadIcon on a nil value");
				}
			}

			// Same pattern as set_NickName, for HeadIcon.
			obj.HeadIcon = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HeadBorder(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ChatPlayerInfo obj = (ChatPlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HeadBorder");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HeadBorder on a nil value");
				}
			}

			// Same pattern as set_NickName, for HeadBorder.
			obj.HeadBorder = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_VipLevel(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ChatPlayerInfo obj = (ChatPlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name VipLevel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index VipLevel on a nil value");
				}
			}

			// Truncates like set_Level, so assigning 2.99 stores 2.
			obj.VipLevel = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInfoString(IntPtr L)
	{
		try
		{
			// The one required argument is the instance itself, as passed by colon-call syntax
			// such as info:GetInfoString(). Any extra or missing argument fails this check.
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Fetches the object at index 1 and casts it to ChatPlayerInfo before the instance
			// call.
			ChatPlayerInfo obj = (ChatPlayerInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "ChatPlayerInfo");
			string o = obj.GetInfoString();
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
	static int GetCurPlayerInfoString(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Same checks as GetInfoString, then calls GetCurPlayerInfoString on the same
			// instance.
			ChatPlayerInfo obj = (ChatPlayerInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "ChatPlayerInfo");
			string o = obj.GetCurPlayerInfoString();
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
	static int StringToChatPlayerInfo(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// This is a static call, so index 1 holds the input string rather than an instance.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			ChatPlayerInfo o = ChatPlayerInfo.StringToChatPlayerInfo(arg0);
			// PushObject wraps whatever ChatPlayerInfo.StringToChatPlayerInfo returns as a Lua
			// object.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
