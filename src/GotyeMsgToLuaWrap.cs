/*
 * Exposes GotyeMsgToLua to Lua scripts through LuaInterface. Register gives LuaScriptMgr a library
 * named "GotyeMsgToLua" with a New constructor, a GetClassType function and eight fields, each
 * backed by a getter and a setter callback below. Every callback takes the raw Lua state, reads
 * its arguments from fixed stack slots and returns how many values it pushed. Getters and setters
 * follow one pattern: take the target object from slot 1, raise a Lua error when it is absent,
 * then push or assign the member. An exception inside a callback is stored on the LuaScriptMgr
 * instance as pending and the callback returns 0.
 */
using System;
using LuaInterface;

public class GotyeMsgToLuaWrap
{
	/// <summary>
	/// Empty constructor; Register and all callbacks are static, so no instance is ever needed.
	/// </summary>
	public GotyeMsgToLuaWrap()
	{
	}

	/// <summary>
	/// Computed once and returned to Lua by GetClassType.
	/// </summary>
	private static Type classType = typeof(GotyeMsgToLua);

	/// <summary>
	/// Must run on a Lua state before scripts use GotyeMsgToLua. The strings here are the names Lua
	/// code sees, so renaming one changes the script-side API even when the C# member keeps its
	/// name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Library functions: "New" maps to the constructor callback, "GetClassType" to the type
		// lookup.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateGotyeMsgToLua),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field pairs a getter with a setter from this class, so this table and the callbacks
		// below must change together.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, set_Id),
			new LuaField("SenderInfo", get_SenderInfo, set_SenderInfo),
			new LuaField("Date", get_Date, set_Date),
			new LuaField("IsRoomChat", get_IsRoomChat, set_IsRoomChat),
			new LuaField("RoomType", get_RoomType, set_RoomType),
			new LuaField("IsTextMsg", get_IsTextMsg, set_IsTextMsg),
			new LuaField("Text", get_Text, set_Text),
			new LuaField("AudioMsgLength", get_AudioMsgLength, set_AudioMsgLength),
		};

		// Binds the library name, the wrapped type, both tables and object as the base type in a
		// single call.
		LuaScriptMgr.RegisterLib(L, "GotyeMsgToLua", typeof(GotyeMsgToLua), regs, fields, typeof(object));
	}

	/// <summary>
	/// Marks the method as a native Lua callback, which Mono ahead-of-time builds need in order to
	/// call a static method from native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGotyeMsgToLua(IntPtr L)
	{
		// The stack height is the argument count and picks the overload: New() gives 0, New(msg)
		// gives 1.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			GotyeMsgToLua obj = new GotyeMsgToLua();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// Slot 1 is read as a gotye.GotyeMessage and passed to the one-argument constructor.
			gotye.GotyeMessage arg0 = (gotye.GotyeMessage)LuaScriptMgr.GetNetObject(L, 1, typeof(gotye.GotyeMessage));
			GotyeMsgToLua obj = new GotyeMsgToLua(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Any other count, such as New(a, b) with count 2, ends here with an error naming the
		// method; the return 0 pushes nothing.
		LuaDLL.luaL_error(L, "invalid arguments to method: GotyeMsgToLua.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// One result: the cached Type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter shape shared by all eight fields. Slot 1 holds the object being indexed; a value of
	/// another .NET type makes the cast throw, and the catch turns that into a pending exception.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Id(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			GotyeMsgToLua obj = (GotyeMsgToLua)o;

			// Null means slot 1 held no wrapped object. The message depends on the Lua type: a
			// plain table gets "unknown member name Id", while nil or any other value gets
			// "attempt to index Id on a nil value".
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Id");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
				}
			}

			// Returning 1 tells Lua that one value, the Id, is on the stack.
			LuaScriptMgr.Push(L, obj.Id);
			return 1;
		}
		catch (Exception e)
		{
			// The exception is not rethrown into native code; it is parked as pending and the
			// callback pushes no value.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SenderInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			GotyeMsgToLua obj = (GotyeMsgToLua)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SenderInfo");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SenderInfo on a nil value");
				}
			}

			// SenderInfo goes out through PushObject, the call the constructor uses for new
			// objects, while the scalar fields use Push.
			LuaScriptMgr.PushObject(L, obj.SenderInfo);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Date(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			GotyeMsgToLua obj = (GotyeMsgToLua)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Date");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Date on a nil value");
				}
			}

			// Same numeric path as Id.
			LuaScriptMgr.Push(L, obj.Date);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsRoomChat(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			GotyeMsgToLua obj = (GotyeMsgToLua)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsRoomChat");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsRoomChat on a nil value");
				}
			}

			// Pushed as a Lua boolean.
			LuaScriptMgr.Push(L, obj.IsRoomChat);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RoomType(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			GotyeMsgToLua obj = (GotyeMsgToLua)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name RoomType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index RoomType on a nil value");
				}
			}

			// Same numeric path as Id.
			LuaScriptMgr.Push(L, obj.RoomType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsTextMsg(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			GotyeMsgToLua obj = (GotyeMsgToLua)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsTextMsg");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsTextMsg on a nil value");
				}
			}

			// Pushed as a Lua boolean, like IsRoomChat.
			LuaScriptMgr.Push(L, obj.IsTextMsg);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Text(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			GotyeMsgToLua obj = (GotyeMsgToLua)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Text");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Text on a nil value");
				}
			}

			// Text is pushed through the same Push call as the numbers and booleans.
			LuaScriptMgr.Push(L, obj.Text);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AudioMsgLength(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			GotyeMsgToLua obj = (GotyeMsgToLua)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AudioMsgLength");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AudioMsgLength on a nil value");
				}
			}

			// Last getter; the same numeric path as Id.
			LuaScriptMgr.Push(L, obj.AudioMsgLength);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter shape shared by all eight fields: slot 1 is the object and slot 3 the new value, with
	/// slot 2 left unread. In Lua's table, key, value order for assignment, slot 2 holds the field
	/// name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Id(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			GotyeMsgToLua obj = (GotyeMsgToLua)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Id");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
				}
			}

			// Lua numbers arrive as double, and the cast to long truncates toward zero: 12.7
			// becomes 12 and -2.5 becomes -2.
			obj.Id = (long)LuaScriptMgr.GetNumber(L, 3);
			// An assignment gives Lua nothing back, so no values are pushed.
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SenderInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			GotyeMsgToLua obj = (GotyeMsgToLua)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SenderInfo");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SenderInfo on a nil value");
				}
			}

			// Slot 3 is converted to ChatPlayerInfo, the only object-typed field among the eight.
			obj.SenderInfo = (ChatPlayerInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(ChatPlayerInfo));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Date(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			GotyeMsgToLua obj = (GotyeMsgToLua)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Date");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Date on a nil value");
				}
			}

			// Same truncation as Id: a Date of 5.9 is stored as 5.
			obj.Date = (long)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsRoomChat(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			GotyeMsgToLua obj = (GotyeMsgToLua)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsRoomChat");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsRoomChat on a nil value");
				}
			}

			// GetBoolean reads slot 3 for the flag.
			obj.IsRoomChat = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RoomType(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			GotyeMsgToLua obj = (GotyeMsgToLua)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name RoomType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index RoomType on a nil value");
				}
			}

			// Cast to int with truncation toward zero, so 3.8 stores 3.
			obj.RoomType = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsTextMsg(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			GotyeMsgToLua obj = (GotyeMsgToLua)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsTextMsg");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsTextMsg on a nil value");
				}
			}

			// Read the same way as IsRoomChat.
			obj.IsTextMsg = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Text(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			GotyeMsgToLua obj = (GotyeMsgToLua)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Text");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Text on a nil value");
				}
			}

			// GetString reads slot 3 as the new text.
			obj.Text = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AudioMsgLength(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			GotyeMsgToLua obj = (GotyeMsgToLua)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AudioMsgLength");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AudioMsgLength on a nil value");
				}
			}

			// Cast to int like RoomType, so 4.5 is stored as 4.
			obj.AudioMsgLength = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
