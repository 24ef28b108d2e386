/// <summary>
/// Exposes OperActivity to Lua under the name OperActivity. Register lists a constructor, a type
/// query, one instance method and eight fields, each field with a getter and a setter callback.
/// Every callback receives only the Lua state L and works on the stack, taking the instance from
/// slot 1. Getters push one value and return 1; setters read the new value from slot 3 and return
/// 0. Values cross in three ways: numeric fields are truncated to int on the way in, string fields
/// pass through GetString, and the activityItemIds list goes through GetNetObject and PushObject.
/// Exceptions inside field and method callbacks are stored on the shared LuaScriptMgr instance.
/// </summary>
public class OperActivityWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes; it is the same object on every call.
	/// </summary>
	static System.Type classType = typeof(OperActivity);

	public static void Register(System.IntPtr L)
	{
		// Lua sees exactly these quoted names, including the lower-case activityItemIds. A
		// property added to OperActivity stays out of this library until its getter and setter are
		// written and listed here. Instance methods such as GetAllActivityItemInfo sit in the
		// method table beside New.
		LuaScriptMgr.RegisterLib(L, "OperActivity", typeof(OperActivity), new LuaMethod[] {
		new LuaMethod("GetAllActivityItemInfo", GetAllActivityItemInfo),
		new LuaMethod("New", _CreateOperActivity),
		new LuaMethod("GetClassType", GetClassType),
	}, new LuaField[] {
		new LuaField("Id", get_Id, set_Id),
		new LuaField("Caption", get_Caption, set_Caption),
		new LuaField("Title", get_Title, set_Title),
		new LuaField("Content", get_Content, set_Content),
		new LuaField("CaptionResource", get_CaptionResource, set_CaptionResource),
		new LuaField("StartTime", get_StartTime, set_StartTime),
		new LuaField("EndTime", get_EndTime, set_EndTime),
		new LuaField("activityItemIds", get_activityItemIds, set_activityItemIds),
	}, typeof(object));
	}

	/// <summary>
	/// Constructor for Lua: only the argument-free form is accepted, because the count check below
	/// rejects anything on the stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateOperActivity(System.IntPtr L)
	{
		// OperActivity.New() leaves 0 values on the stack and builds an object; a colon call
		// OperActivity:New() passes the library as one argument and takes the error branch.
		int count = LuaInterface.LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			OperActivity obj = new OperActivity();
			// Pushed with PushObject, the same call the activityItemIds getter uses, so Lua gets
			// the new object as the single result.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error with this text; in standard Lua it does not return,
			// leaving the final return 0 as a fallback that pushes nothing.
			LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: OperActivity.New");
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter steps shared by all eight fields: fetch slot 1, cast it to OperActivity, raise a Lua
	/// error when it is null, push the field and return 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			// A non-null object of another CLR type makes this cast throw InvalidCastException,
			// caught below; a null from GetLuaObject passes the cast and reaches the null check.
			OperActivity obj = (OperActivity)o;

			if (obj == null)
			{
				// The message depends on the Lua type of slot 1: a table yields "unknown member
				// name Id", while nil or any other type yields the nil-index message.
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name Id");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Id);
			return 1;
		}
		catch (System.Exception e)
		{
			// The exception is stored on LuaScriptMgr.Instance.lua, which all callbacks share, and
			// 0 results are reported instead of letting the exception cross back into native code.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same steps as get_Id, pushing the Caption string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Caption(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OperActivity obj = (OperActivity)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name Caption");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index Caption on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Caption);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same steps as get_Id for Title.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Title(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OperActivity obj = (OperActivity)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name Title");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index Title on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Title);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same steps as get_Id for Content.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Content(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OperActivity obj = (OperActivity)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name Content");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index Content on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Content);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same steps as get_Id for CaptionResource.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CaptionResource(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OperActivity obj = (OperActivity)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name CaptionResource");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index CaptionResource on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.CaptionResource);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same steps as get_Id for StartTime, an int field like Id.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_StartTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OperActivity obj = (OperActivity)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name StartTime");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index StartTime on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.StartTime);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same steps as get_Id for EndTime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_EndTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OperActivity obj = (OperActivity)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name EndTime");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index EndTime on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.EndTime);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same checks as get_Id, but the list is pushed with PushObject rather than Push, matching how
	/// New hands back a fresh object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_activityItemIds(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OperActivity obj = (OperActivity)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name activityItemIds");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index activityItemIds on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.activityItemIds);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter steps for all eight fields: slot 1 is the instance, slot 3 the new value, slot 2 is
	/// not read, and 0 is returned since nothing is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OperActivity obj = (OperActivity)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name Id");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
				}
			}

			// The (int) cast truncates toward zero, so assigning 7.8 stores 7 and assigning -7.8
			// stores -7.
			obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same checks as set_Id; the string from GetString is stored with no conversion, unlike the
	/// int fields.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Caption(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OperActivity obj = (OperActivity)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name Caption");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index Caption on a nil value");
				}
			}

			obj.Caption = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same steps as set_Caption for Title.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Title(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OperActivity obj = (OperActivity)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name Title");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index Title on a nil value");
				}
			}

			obj.Title = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same steps as set_Caption for Content.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Content(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OperActivity obj = (OperActivity)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name Content");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index Content on a nil value");
				}
			}

			obj.Content = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same steps as set_Caption for CaptionResource.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_CaptionResource(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OperActivity obj = (OperActivity)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name CaptionResource");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index CaptionResource on a nil value");
				}
			}

			obj.CaptionResource = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same steps as set_Id; StartTime gets the same toward-zero truncation, so 100.5 stores 100.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_StartTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OperActivity obj = (OperActivity)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name StartTime");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index StartTime on a nil value");
				}
			}

			obj.StartTime = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same steps as set_Id for EndTime; StartTime and EndTime are set independently, and neither
	/// setter compares them.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_EndTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OperActivity obj = (OperActivity)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name EndTime");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index EndTime on a nil value");
				}
			}

			obj.EndTime = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same checks as set_Id; the value in slot 3 is fetched by GetNetObject with ArrayList as the
	/// expected type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_activityItemIds(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			OperActivity obj = (OperActivity)o;

			if (obj == null)
			{
				LuaInterface.LuaTypes types = LuaInterface.LuaDLL.lua_type(L, 1);

				if (types == LuaInterface.LuaTypes.LUA_TTABLE)
				{
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name activityItemIds");
				}
				else
				{
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index activityItemIds on a nil value");
				}
			}

			// The explicit cast throws InvalidCastException if GetNetObject returns a non-null
			// object that is not an ArrayList. Because the right side is evaluated first, the old
			// list stays in place when that happens.
			obj.activityItemIds = (System.Collections.ArrayList)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.ArrayList));
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Instance method call from Lua: scripts use colon syntax, obj:GetAllActivityItemInfo(), so
	/// the instance arrives as the single argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetAllActivityItemInfo(System.IntPtr L)
	{
		try
		{
			// Checked against a count of 1, the instance alone, as a colon call supplies it.
			LuaScriptMgr.CheckArgsCount(L, 1);
			// GetNetObjectSelf fetches slot 1 as the receiver, and the cast makes it an
			// OperActivity.
			OperActivity obj = (OperActivity)LuaScriptMgr.GetNetObjectSelf(L, 1, "OperActivity");
			// Whatever the C# method returns is pushed as one result, and exceptions thrown inside
			// it are caught below like any other.
			System.Collections.ArrayList o = obj.GetAllActivityItemInfo();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			// Same recording as in the field callbacks; 0 results tell Lua the call produced
			// nothing.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
