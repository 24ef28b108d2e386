/*
 * Exposes the protocol-buffer message type SyncEventContinueDay to Lua scripts through static
 * callbacks that LuaScriptMgr invokes from native code. Register builds a table of callable
 * methods and a table of read-only properties and hands both to LuaScriptMgr.RegisterLib under the
 * Lua name "NetSyncEventContinueDay". Each callback reads its arguments from the Lua stack L,
 * calls the matching member of the message, and pushes the result back. Its return value is the
 * number of values left for Lua. Most callbacks catch any .NET exception and store it with
 * SetPendingException, so it does not propagate out of the callback. Lua cannot construct the
 * message directly; it gets instances by parsing bytes or streams, or through a builder.
 */
using System;
using UnityEngine;
using LuaInterface;
using com.norbelio.common.proto.client;

/// <summary>
/// Holds only static members plus an empty instance constructor; its only state is the cached Type
/// in classType. Lua reaches the rest solely through the delegates that Register passes in.
/// </summary>
public class NetSyncEventContinueDayWrap
{
	public NetSyncEventContinueDayWrap()
	{
	}

	/// <summary>
	/// Cached once when the class initializes, so GetClassType can push the Type without calling
	/// typeof on every request.
	/// </summary>
	private static Type classType = typeof(SyncEventContinueDay);

	
	/// <summary>
	/// Must run against a live Lua state before any script refers to NetSyncEventContinueDay, since
	/// the name and its members exist in Lua only after RegisterLib has run. Each LuaMethod pairs a
	/// Lua-visible name with one of the static callbacks below.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// "New" is mapped to _CreateNetSyncEventContinueDay, which only raises an error. Instances
		// therefore come from ParseFrom, ParseDelimitedFrom or a builder.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetItems", GetItems),
			new LuaMethod("WriteTo", WriteTo),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("Equals", Equals),
			new LuaMethod("ParseFrom", ParseFrom),
			new LuaMethod("ParseDelimitedFrom", ParseDelimitedFrom),
			new LuaMethod("CreateBuilder", CreateBuilder),
			new LuaMethod("ToBuilder", ToBuilder),
			new LuaMethod("CreateBuilderForType", CreateBuilderForType),
			new LuaMethod("New", _CreateNetSyncEventContinueDay),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every entry passes null as its setter, so each of these names can be read from Lua but
		// not assigned. The *FieldNumber entries are static values that need no instance. The
		// others read their value from the message passed as the first stack slot.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("CaptionFieldNumber", get_CaptionFieldNumber, null),
			new LuaField("TitleFieldNumber", get_TitleFieldNumber, null),
			new LuaField("ContentFieldNumber", get_ContentFieldNumber, null),
			new LuaField("SubTypeFieldNumber", get_SubTypeFieldNumber, null),
			new LuaField("StartTimeFieldNumber", get_StartTimeFieldNumber, null),
			new LuaField("EndTimeFieldNumber", get_EndTimeFieldNumber, null),
			new LuaField("CaptionResourceFieldNumber", get_CaptionResourceFieldNumber, null),
			new LuaField("BackgroundResourceFieldNumber", get_BackgroundResourceFieldNumber, null),
			new LuaField("ItemsFieldNumber", get_ItemsFieldNumber, null),
			new LuaField("PurchaseOneTimeFieldNumber", get_PurchaseOneTimeFieldNumber, null),
			new LuaField("CurrentOperEventItemIdFieldNumber", get_CurrentOperEventItemIdFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasCaption", get_HasCaption, null),
			new LuaField("Caption", get_Caption, null),
			new LuaField("HasTitle", get_HasTitle, null),
			new LuaField("Title", get_Title, null),
			new LuaField("HasContent", get_HasContent, null),
			new LuaField("Content", get_Content, null),
			new LuaField("HasSubType", get_HasSubType, null),
			new LuaField("SubType", get_SubType, null),
			new LuaField("HasStartTime", get_HasStartTime, null),
			new LuaField("StartTime", get_StartTime, null),
			new LuaField("HasEndTime", get_HasEndTime, null),
			new LuaField("EndTime", get_EndTime, null),
			new LuaField("HasCaptionResource", get_HasCaptionResource, null),
			new LuaField("CaptionResource", get_CaptionResource, null),
			new LuaField("HasBackgroundResource", get_HasBackgroundResource, null),
			new LuaField("BackgroundResource", get_BackgroundResource, null),
			new LuaField("ItemsList", get_ItemsList, null),
			new LuaField("ItemsCount", get_ItemsCount, null),
			new LuaField("HasPurchaseOneTime", get_HasPurchaseOneTime, null),
			new LuaField("PurchaseOneTime", get_PurchaseOneTime, null),
			new LuaField("HasCurrentOperEventItemId", get_HasCurrentOperEventItemId, null),
			new LuaField("CurrentOperEventItemId", get_CurrentOperEventItemId, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// The Lua library name differs from the .NET type name by its "Net" prefix. The last
		// argument gives the generic base message type to link this registration to.
		LuaScriptMgr.RegisterLib(L, "NetSyncEventContinueDay", typeof(SyncEventContinueDay), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.SyncEventContinueDay, com.norbelio.common.proto.client.SyncEventContinueDay.Builder>));
	}

	
	/// <summary>
	/// MonoPInvokeCallback marks the method for ahead-of-time compiled Unity builds, so native code
	/// can call it through a LuaCSFunction delegate. Every callback in this class carries it for
	/// the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetSyncEventContinueDay(IntPtr L)
	{
		// Calling NetSyncEventContinueDay.New from Lua always ends here with an error, whatever
		// arguments are passed.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.SyncEventContinueDay class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type object itself, not an instance, so Lua code can pass it to APIs
		// that expect a Type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Needs no message instance and ignores any arguments; it only pushes a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CaptionFieldNumber(IntPtr L)
	{
		try
		{
			// Pushes the literal 2; the value is fixed in this wrapper and is not read from the
			// message type at call time. The other *FieldNumber getters follow the same pattern
			// with their own literals.
			LuaScriptMgr.Push(L, 2);
			return 1;
		}
		catch(Exception e)
		{
			// Hands the exception to the Lua runtime's pending-exception slot and reports zero
			// results. Every try/catch in this class ends the same way.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TitleFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 3);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ContentFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 4);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SubTypeFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 5);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StartTimeFieldNumber(IntPtr L)
	{
		try
		{
			// The pushed values jump from 5 here to 8, and later from 9 to 14. Each getter simply
			// returns its own literal, and the numbers need not be consecutive.
			LuaScriptMgr.Push(L, 8);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EndTimeFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 9);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CaptionResourceFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 14);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BackgroundResourceFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 15);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemsFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 16);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PurchaseOneTimeFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 17);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentOperEventItemIdFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 18);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// A static property, so no instance is read from the stack. PushObject sends the shared
	/// default message to Lua as an object reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultInstance(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, SyncEventContinueDay.DefaultInstance);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Unlike DefaultInstance, this reads the message from stack slot 1, so Lua has to access it on
	/// an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultInstanceForType(IntPtr L)
	{
		try
		{
			// Slot 1 holds the object the property was read from. The cast throws
			// InvalidCastException if that object is not a SyncEventContinueDay, and the catch
			// block turns that into a pending exception.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			// A null here has two Lua-side causes, told apart by the raw Lua type in slot 1. A
			// plain Lua table means the name was looked up on something that is not a wrapped
			// message, reported as an unknown member. Anything else, such as nil, is reported as
			// indexing a nil value. Every instance getter below repeats this check with its own
			// member name.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name DefaultInstanceForType");
				else
					LuaDLL.luaL_error(L, "attempt to index DefaultInstanceForType on a nil value");
			}
			// PushObject rather than Push, because the value is a message object, not a primitive.
			LuaScriptMgr.PushObject(L, obj.DefaultInstanceForType);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// The Has* getters push a boolean taken from the message. This lets Lua tell an absent
	/// optional field apart from one that holds its default value; the plain getter alone cannot
	/// show that.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasCaption(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasCaption");
				else
					LuaDLL.luaL_error(L, "attempt to index HasCaption on a nil value");
			}
			LuaScriptMgr.Push(L, obj.HasCaption);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes whatever the message returns for Caption, which can be a default value when
	/// HasCaption is false. Lua code that needs to know whether the field was present should check
	/// HasCaption first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Caption(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Caption");
				else
					LuaDLL.luaL_error(L, "attempt to index Caption on a nil value");
			}
			LuaScriptMgr.Push(L, obj.Caption);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasTitle(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasTitle");
				else
					LuaDLL.luaL_error(L, "attempt to index HasTitle on a nil value");
			}
			LuaScriptMgr.Push(L, obj.HasTitle);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Title(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Title");
				else
					LuaDLL.luaL_error(L, "attempt to index Title on a nil value");
			}
			LuaScriptMgr.Push(L, obj.Title);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasContent(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasContent");
				else
					LuaDLL.luaL_error(L, "attempt to index HasContent on a nil value");
			}
			LuaScriptMgr.Push(L, obj.HasContent);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Content(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Content");
				else
					LuaDLL.luaL_error(L, "attempt to index Content on a nil value");
			}
			LuaScriptMgr.Push(L, obj.Content);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasSubType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasSubType");
				else
					LuaDLL.luaL_error(L, "attempt to index HasSubType on a nil value");
			}
			LuaScriptMgr.Push(L, obj.HasSubType);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SubType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name SubType");
				else
					LuaDLL.luaL_error(L, "attempt to index SubType on a nil value");
			}
			// The value is cast to int before pushing, so Lua receives a plain number and not a
			// boxed .NET value.
			LuaScriptMgr.Push(L, (int)obj.SubType);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasStartTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasStartTime");
				else
					LuaDLL.luaL_error(L, "attempt to index HasStartTime on a nil value");
			}
			LuaScriptMgr.Push(L, obj.HasStartTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// StartTime and EndTime are pushed through Push with no conversion. Their Lua form depends on
	/// the overload LuaScriptMgr picks for the property's .NET type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StartTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name StartTime");
				else
					LuaDLL.luaL_error(L, "attempt to index StartTime on a nil value");
			}
			LuaScriptMgr.Push(L, obj.StartTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasEndTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasEndTime");
				else
					LuaDLL.luaL_error(L, "attempt to index HasEndTime on a nil value");
			}
			LuaScriptMgr.Push(L, obj.HasEndTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EndTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name EndTime");
				else
					LuaDLL.luaL_error(L, "attempt to index EndTime on a nil value");
			}
			LuaScriptMgr.Push(L, obj.EndTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasCaptionResource(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasCaptionResource");
				else
					LuaDLL.luaL_error(L, "attempt to index HasCaptionResource on a nil value");
			}
			LuaScriptMgr.Push(L, obj.HasCaptionResource);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CaptionResource(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name CaptionResource");
				else
					LuaDLL.luaL_error(L, "attempt to index CaptionResource on a nil value");
			}
			LuaScriptMgr.Push(L, obj.CaptionResource);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasBackgroundResource(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasBackgroundResource");
				else
					LuaDLL.luaL_error(L, "attempt to index HasBackgroundResource on a nil value");
			}
			LuaScriptMgr.Push(L, obj.HasBackgroundResource);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BackgroundResource(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name BackgroundResource");
				else
					LuaDLL.luaL_error(L, "attempt to index BackgroundResource on a nil value");
			}
			LuaScriptMgr.Push(L, obj.BackgroundResource);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the repeated Items field as a single .NET object reference, not as a Lua table. Lua
	/// code indexes it through the wrapper for that collection type, or uses GetItems and
	/// ItemsCount instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemsList(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name ItemsList");
				else
					LuaDLL.luaL_error(L, "attempt to index ItemsList on a nil value");
			}
			LuaScriptMgr.PushObject(L, obj.ItemsList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Valid indexes for GetItems run from 0 up to, but not including, this count; with 3 items
	/// they are 0, 1 and 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemsCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name ItemsCount");
				else
					LuaDLL.luaL_error(L, "attempt to index ItemsCount on a nil value");
			}
			LuaScriptMgr.Push(L, obj.ItemsCount);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasPurchaseOneTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasPurchaseOneTime");
				else
					LuaDLL.luaL_error(L, "attempt to index HasPurchaseOneTime on a nil value");
			}
			LuaScriptMgr.Push(L, obj.HasPurchaseOneTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PurchaseOneTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PurchaseOneTime");
				else
					LuaDLL.luaL_error(L, "attempt to index PurchaseOneTime on a nil value");
			}
			// Uses PushObject, unlike the other scalar fields, so the value reaches Lua as an
			// object reference.
			LuaScriptMgr.PushObject(L, obj.PurchaseOneTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasCurrentOperEventItemId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasCurrentOperEventItemId");
				else
					LuaDLL.luaL_error(L, "attempt to index HasCurrentOperEventItemId on a nil value");
			}
			LuaScriptMgr.Push(L, obj.HasCurrentOperEventItemId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentOperEventItemId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name CurrentOperEventItemId");
				else
					LuaDLL.luaL_error(L, "attempt to index CurrentOperEventItemId on a nil value");
			}
			LuaScriptMgr.Push(L, obj.CurrentOperEventItemId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reports the message's own initialization check, taken from the message and pushed as a
	/// boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsInitialized(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name IsInitialized");
				else
					LuaDLL.luaL_error(L, "attempt to index IsInitialized on a nil value");
			}
			LuaScriptMgr.Push(L, obj.IsInitialized);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// The byte length the message reports for its serialized form, pushed as a number. Lua can use
	/// it to size a buffer before calling WriteTo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SerializedSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name SerializedSize");
				else
					LuaDLL.luaL_error(L, "attempt to index SerializedSize on a nil value");
			}
			LuaScriptMgr.Push(L, obj.SerializedSize);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Called from Lua in method form, so the stack holds the message in slot 1 and the index in
	/// slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetItems(IntPtr L)
	{
		try
		{
			// Fails unless exactly two values are on the stack, self included, so msg:GetItems()
			// with no index is rejected.
			LuaScriptMgr.CheckArgsCount(L, 2);
			SyncEventContinueDay obj = (SyncEventContinueDay)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventContinueDay");
			// Lua numbers arrive as double, and the explicit cast truncates toward zero: 1.7
			// becomes index 1 and -0.5 becomes 0.
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			// Returns the element object at that index; the result has type SyncEventContinueDay0.
			// Range checking is left to the message's own GetItems.
			com.norbelio.common.proto.client.SyncEventContinueDay0 o = obj.GetItems(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Expects the message and an ICodedOutputStream. The bytes go into that stream, and nothing is
	/// pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteTo(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			SyncEventContinueDay obj = (SyncEventContinueDay)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventContinueDay");
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			obj.WriteTo(arg0);
			// Zero results: the callback writes into the caller's stream instead of returning a
			// value.
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Exposes the message's hash code to Lua, so scripts can key tables by message contents
	/// without using the userdata itself as the key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventContinueDay");
			System.Int32 o = obj.GetHashCode();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Compares two values from Lua using the message's own Equals rather than Lua's reference
	/// equality.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetVarObject plus an `as` cast yields null when slot 1 holds a value of some other
			// type, so no cast exception is raised here.
			SyncEventContinueDay obj = LuaScriptMgr.GetVarObject(L, 1) as SyncEventContinueDay;
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// When slot 1 is not a message, the result is true only if slot 2 is also null.
			// Equals(nil, nil) gives true, and Equals(nil, msg) gives false. A non-null message
			// delegates to its Equals with slot 2 as the argument.
			System.Boolean o = (object)obj != null ? obj.Equals(arg0) : arg0 == null;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// A static overload dispatcher. Overloads are picked by argument count and then by the .NET
	/// types found on the stack, tried in the order written.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseFrom(IntPtr L)
	{
		try
		{
		// There is no self argument, so the count is exactly the number of arguments the script
		// passed.
		int count = LuaDLL.lua_gettop(L);

		// Checks run from top to bottom, and the first match wins. An object that passes
		// CheckTypes for more than one listed type is parsed by the earliest branch.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventContinueDay o = SyncEventContinueDay.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventContinueDay o = SyncEventContinueDay.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// The byte-array branch reads its input through GetArrayNumber<byte> instead of taking
			// an object reference, as the other branches do.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			com.norbelio.common.proto.client.SyncEventContinueDay o = SyncEventContinueDay.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventContinueDay o = SyncEventContinueDay.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			// CheckTypes was given slot 1 and two types, so it tested slots 1 and 2 together: the
			// source, then the ExtensionRegistry.
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SyncEventContinueDay o = SyncEventContinueDay.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SyncEventContinueDay o = SyncEventContinueDay.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SyncEventContinueDay o = SyncEventContinueDay.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SyncEventContinueDay o = SyncEventContinueDay.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// Reached for 0 or more than 2 arguments, or when no type combination matched. For
		// example, two arguments whose second is not an ExtensionRegistry end up here.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SyncEventContinueDay.ParseFrom");
		return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads a length-prefixed message from a Stream. The overload is chosen only by argument
	/// count, and GetNetObject handles conversion of each slot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseDelimitedFrom(IntPtr L)
	{
		try
		{
		int count = LuaDLL.lua_gettop(L);

		// One argument means a Stream alone, and two means a Stream plus an ExtensionRegistry. Any
		// other count falls through to the error below.
		if (count == 1)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			com.norbelio.common.proto.client.SyncEventContinueDay o = SyncEventContinueDay.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.SyncEventContinueDay o = SyncEventContinueDay.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SyncEventContinueDay.ParseDelimitedFrom");
		return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateBuilder(IntPtr L)
	{
		// Overloads are picked purely by count. The call can be made with no arguments or with a
		// message to copy from.
		int count = LuaDLL.lua_gettop(L);

		// With no arguments the message's parameterless CreateBuilder supplies a new builder.
		if (count == 0)
		{
			com.norbelio.common.proto.client.SyncEventContinueDay.Builder o = SyncEventContinueDay.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1)
		{
			// With one argument the slot must hold a SyncEventContinueDay. The builder is created
			// from it through the one-argument CreateBuilder, so it starts from that message's
			// field values.
			SyncEventContinueDay arg0 = (SyncEventContinueDay)LuaScriptMgr.GetNetObject(L, 1, typeof(SyncEventContinueDay));
			com.norbelio.common.proto.client.SyncEventContinueDay.Builder o = SyncEventContinueDay.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SyncEventContinueDay.CreateBuilder");
		return 0;
	}

	/// <summary>
	/// Method form on an existing message; it takes no arguments beyond self.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// GetNetObjectSelf fetches the instance from slot 1 and is passed the full type name
			// for its error text.
			SyncEventContinueDay obj = (SyncEventContinueDay)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventContinueDay");
			com.norbelio.common.proto.client.SyncEventContinueDay.Builder o = obj.ToBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Also called on an instance, but it returns a builder through the message's
	/// CreateBuilderForType rather than ToBuilder. Lua code that wants the instance's field values
	/// should use ToBuilder.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateBuilderForType(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			SyncEventContinueDay obj = (SyncEventContinueDay)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventContinueDay");
			com.norbelio.common.proto.client.SyncEventContinueDay.Builder o = obj.CreateBuilderForType();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
