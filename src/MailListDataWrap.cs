/*
 * Exposes MailListData to Lua scripts as a library named "MailListData", with a constructor, a
 * type query and get/set access to eight fields. Register must run against a Lua state before
 * scripts can use the name; it pairs each exposed member name with one of the static callbacks
 * below. Every field callback takes the target instance from Lua stack slot 1, casts it to
 * MailListData, and either pushes the field's value or stores a value taken from slot 3.
 * Exceptions inside a callback are not rethrown; they are parked on the shared LuaScriptMgr
 * instance, and the callback returns zero results.
 */
using LuaInterface;

public class MailListDataWrap
{
	public MailListDataWrap() { }
	/// <summary>
	/// Cached Type object that GetClassType hands back to Lua.
	/// </summary>
	static System.Type classType = typeof(MailListData);

	/// <summary>
	/// Builds the method and field tables and passes them to LuaScriptMgr.RegisterLib with object
	/// as the base type.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Callable entries: "New" builds an instance, and "GetClassType" returns the cached Type.
		LuaMethod[] members = new LuaMethod[]
		{
			new LuaMethod("New", _CreateMailListData),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry binds a Lua-visible field name to its getter and setter. Both are set, so
		// every field is readable and writable from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_mailId", get_m_mailId, set_m_mailId),
			new LuaField("m_id", get_m_id, set_m_id),
			new LuaField("m_title", get_m_title, set_m_title),
			new LuaField("m_senderName", get_m_senderName, set_m_senderName),
			new LuaField("m_content", get_m_content, set_m_content),
			new LuaField("m_mailAttachment", get_m_mailAttachment, set_m_mailAttachment),
			new LuaField("m_createTimeSecond", get_m_createTimeSecond, set_m_createTimeSecond),
			new LuaField("m_isRead", get_m_isRead, set_m_isRead),
		};

		// The Lua-visible name and the C# type are passed separately, so renaming one does not
		// rename the other.
		LuaScriptMgr.RegisterLib(L, "MailListData", typeof(MailListData), members, fields, typeof(object));
	}

	/// <summary>
	/// Lua constructor: accepts no arguments and pushes one new MailListData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateMailListData(System.IntPtr L)
	{
		// lua_gettop gives the number of arguments. For example, MailListData.New() sees 0 and
		// succeeds, while MailListData.New(5) sees 1 and takes the error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			MailListData obj = new MailListData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: MailListData.New");
		}

		// Reached only after the error branch; it reports zero return values.
		return 0;
	}

	/// <summary>
	/// Pushes the cached Type for MailListData and reports one return value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for m_mailId. Getters in this class return 1 after pushing a value, or 0 after an
	/// exception has been recorded.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_mailId(System.IntPtr L)
	{
		object o = null;
		try
		{
			// Slot 1 holds the receiver. A non-null object of another type makes the cast below
			// throw InvalidCastException, which the catch block records.
			o = LuaScriptMgr.GetLuaObject(L, 1);
			MailListData obj = (MailListData)o;

			// A null result is reported as a Lua error. The message depends on the slot's Lua
			// type: a table means the member name is unknown, and anything else is treated as
			// indexing nil.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_mailId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_mailId on a nil value");
				}
			}

			// m_mailId goes through the generic Push overload chosen by its C# type.
			LuaScriptMgr.Push(L, obj.m_mailId);
			return 1;
		}
		catch (System.Exception e)
		{
			// The exception is stored as pending on the shared LuaScriptMgr instance instead of
			// escaping the native callback. Returning 0 pushes no result.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for m_id, following the same lookup and error steps as get_m_mailId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_id(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			MailListData obj = (MailListData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_id");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_id on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.m_id);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for m_title. Push sends the string field to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_title(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			MailListData obj = (MailListData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_title");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_title on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.m_title);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for m_senderName, using the same receiver check and string push as get_m_title.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_senderName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			MailListData obj = (MailListData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_senderName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_senderName on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.m_senderName);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for m_content, using the same pattern as the other string getters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_content(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			MailListData obj = (MailListData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_content");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_content on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.m_content);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for m_mailAttachment. Unlike the other getters, it pushes through PushObject because
	/// the field holds a MailAttachment reference, not a number or string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_mailAttachment(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			MailListData obj = (MailListData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_mailAttachment");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_mailAttachment on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.m_mailAttachment);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for m_createTimeSecond, which pushes the stored number unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_createTimeSecond(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			MailListData obj = (MailListData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_createTimeSecond");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_createTimeSecond on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.m_createTimeSecond);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Getter for m_isRead. The setter casts the incoming value to Int32, so Lua sees it as a
	/// number, not a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_isRead(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			MailListData obj = (MailListData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_isRead");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_isRead on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.m_isRead);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for m_mailId. Setters read the new value from stack slot 3, leave slot 2 unread, and
	/// return 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_mailId(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			MailListData obj = (MailListData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_mailId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_mailId on a nil value");
				}
			}

			// The Int32 cast drops any fractional part of a floating-point number; for example,
			// 7.8 is stored as 7.
			obj.m_mailId = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for m_id, with the same slot-3 read and Int32 truncation as set_m_mailId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_id(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			MailListData obj = (MailListData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_id");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_id on a nil value");
				}
			}

			obj.m_id = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_title(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			MailListData obj = (MailListData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_title");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_title on a nil value");
				}
			}

			// GetString converts slot 3 to the string assigned to m_title.
			obj.m_title = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_senderName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			MailListData obj = (MailListData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_senderName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_senderName on a nil value");
				}
			}

			// Same string read as set_m_title, stored into m_senderName.
			obj.m_senderName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_content(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			MailListData obj = (MailListData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_content");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_content on a nil value");
				}
			}

			// Same string read as set_m_title, stored into m_content.
			obj.m_content = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_mailAttachment(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			MailListData obj = (MailListData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_mailAttachment");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_mailAttachment on a nil value");
				}
			}

			// GetNetObject is asked for the MailAttachment type, so the value in slot 3 is
			// converted against that type before the cast and assignment.
			obj.m_mailAttachment = (com.norbelio.common.proto.client.MailAttachment)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.MailAttachment));
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_createTimeSecond(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			MailListData obj = (MailListData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_createTimeSecond");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_createTimeSecond on a nil value");
				}
			}

			// Stores the creation time as Int32, truncating fractions like the other numeric
			// setters; for example, 1.5 becomes 1.
			obj.m_createTimeSecond = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_isRead(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			MailListData obj = (MailListData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_isRead");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_isRead on a nil value");
				}
			}

			// m_isRead is set from a number, so Lua callers must pass a numeric value such as 0 or
			// 1, not true or false.
			obj.m_isRead = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
