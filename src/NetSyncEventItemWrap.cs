/*
 * Binds the protobuf message SyncEventItem to Lua as a read-only class table named
 * NetSyncEventItem. Register collects static callbacks into a method table and a getter table. It
 * passes both to LuaScriptMgr.RegisterLib, together with the message type and its
 * GeneratedMessageLite base. Each callback takes the Lua state pointer, reads its arguments from
 * the Lua stack, calls the matching C# member and returns how many values it pushed; for instance
 * members the receiving message sits at index 1. Instance getters raise a Lua error naming the
 * member when argument 1 holds no message, and most callbacks park any C# exception as a pending
 * exception on the script manager.
 */
using System;
using LuaInterface;

/// <summary>
/// Carries no state of its own. Everything Lua reaches is a static callback, and the public
/// constructor only builds an empty wrapper object.
/// </summary>
public class NetSyncEventItemWrap
{
	public NetSyncEventItemWrap() {}

	/// <summary>
	/// Resolved once when the class is first used and shared by every call to GetClassType.
	/// </summary>
	private static Type classType = typeof(com.norbelio.common.proto.client.SyncEventItem);

	/// <summary>
	/// Call this once per Lua state before scripts touch NetSyncEventItem. The strings in the two
	/// arrays are the keys scripts index, so renaming one breaks Lua callers even though the C#
	/// callback keeps its name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Instance entries such as GetItems, WriteTo, ToBuilder and CreateBuilderForType expect
		// colon syntax so the message lands in slot 1. ParseFrom, ParseDelimitedFrom and
		// CreateBuilder take no receiver and are called with a dot. The GetHashCode and Equals
		// entries bind to this class's static callbacks of the same names, whose int(IntPtr)
		// signature is the one the callback delegate accepts, not to the members inherited from
		// object.
		LuaMethod[] methods = new LuaMethod[]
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
			new LuaMethod("New", _CreateNetSyncEventItem),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every field has a null setter, so the whole message is read-only from Lua. Changes go
		// through a Builder from CreateBuilder or ToBuilder.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("CaptionFieldNumber", get_CaptionFieldNumber, null),
			new LuaField("TitleFieldNumber", get_TitleFieldNumber, null),
			new LuaField("ContentHeadFieldNumber", get_ContentHeadFieldNumber, null),
			new LuaField("ContentFieldNumber", get_ContentFieldNumber, null),
			new LuaField("SubTypeFieldNumber", get_SubTypeFieldNumber, null),
			new LuaField("StartTimeFieldNumber", get_StartTimeFieldNumber, null),
			new LuaField("EndTimeFieldNumber", get_EndTimeFieldNumber, null),
			new LuaField("CaptionResourceFieldNumber", get_CaptionResourceFieldNumber, null),
			new LuaField("BackgroundResourceFieldNumber", get_BackgroundResourceFieldNumber, null),
			new LuaField("ItemsFieldNumber", get_ItemsFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasCaption", get_HasCaption, null),
			new LuaField("Caption", get_Caption, null),
			new LuaField("HasTitle", get_HasTitle, null),
			new LuaField("Title", get_Title, null),
			new LuaField("HasContentHead", get_HasContentHead, null),
			new LuaField("ContentHead", get_ContentHead, null),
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
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// The last argument registers the GeneratedMessageLite base type, so Lua lookups that miss
		// this table fall through to the inherited message members.
		LuaScriptMgr.RegisterLib(L, "NetSyncEventItem", typeof(com.norbelio.common.proto.client.SyncEventItem), methods, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.SyncEventItem, com.norbelio.common.proto.client.SyncEventItem.Builder>));
	}

	/// <summary>
	/// Native Lua calls these methods through function pointers. The MonoPInvokeCallback attribute,
	/// given the delegate type, lets ahead-of-time compiled builds produce an entry point for each
	/// static callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetSyncEventItem(IntPtr L)
	{
		// Lua "New" always fails. Messages come only from ParseFrom, ParseDelimitedFrom or a
		// Builder.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.SyncEventItem class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Any arguments a script passes are ignored, and the returned count of 1 makes Lua take only
	/// the pushed Type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// This pushes the System.Type of SyncEventItem, not an instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// The constant tag getters read nothing from the stack, so NetSyncEventItem.CaptionFieldNumber
	/// and msg.CaptionFieldNumber both yield 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CaptionFieldNumber(IntPtr L)
	{
		try {
			// Field numbers are hardcoded and must match the .proto tags exactly. They are not in
			// declaration order (Content is 4, SubType 5, ContentHead 6, and the numbers then jump
			// to 8, 9, 14, 15, 18), so do not renumber them by position.
			LuaScriptMgr.Push(L, 2);
			return 1;
		} catch (Exception e) {
			// A C# exception must not unwind through the native Lua frame. It is parked as a
			// pending exception, and returning 0 pushes no result.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same shape as the Caption tag getter, and only the pushed integer differs: here 3 for Title,
	/// the tag right after Caption's 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TitleFieldNumber(IntPtr L)
	{
		try {
			LuaScriptMgr.Push(L, 3);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ContentHeadFieldNumber(IntPtr L)
	{
		try {
			// ContentHead is tag 6 while Content is tag 4. The getter order here does not follow
			// the tag order.
			LuaScriptMgr.Push(L, 6);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Content's tag is 4, which falls between Title's 3 and SubType's 5.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ContentFieldNumber(IntPtr L)
	{
		try {
			LuaScriptMgr.Push(L, 4);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SubTypeFieldNumber(IntPtr L)
	{
		try {
			LuaScriptMgr.Push(L, 5);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// No getter here pushes 7, so the next tag exposed after ContentHead's 6 is StartTime's 8,
	/// with EndTime following as 9.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StartTimeFieldNumber(IntPtr L)
	{
		try {
			LuaScriptMgr.Push(L, 8);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EndTimeFieldNumber(IntPtr L)
	{
		try {
			LuaScriptMgr.Push(L, 9);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// No getter pushes 10 through 13. CaptionResource is 14 and BackgroundResource follows as 15.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CaptionResourceFieldNumber(IntPtr L)
	{
		try {
			LuaScriptMgr.Push(L, 14);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BackgroundResourceFieldNumber(IntPtr L)
	{
		try {
			LuaScriptMgr.Push(L, 15);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Tag 18 belongs to the repeated Items field, whose values come through ItemsList, ItemsCount
	/// and GetItems.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemsFieldNumber(IntPtr L)
	{
		try {
			LuaScriptMgr.Push(L, 18);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Unlike the instance getters, this one skips the argument check, so it works when read from
	/// the class table as NetSyncEventItem.DefaultInstance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultInstance(IntPtr L)
	{
		try {
			// This is static. It reads no argument and always pushes the shared default instance,
			// with every Has* false and ItemsCount zero.
			LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.SyncEventItem.DefaultInstance);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultInstanceForType(IntPtr L)
	{
		try {
			// Instance getters take the message as argument 1, which is the table or userdata
			// being indexed.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)o;

			// A null obj means either the member was read from the class table itself, giving the
			// "unknown member" message, or from a nil value. The message is chosen from the Lua
			// type of argument 1.
			if (obj == null)
			{
				// lua_type reads the raw type tag of slot 1 without calling metamethods, and it
				// raises no Lua error for a valid index.
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name DefaultInstanceForType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index DefaultInstanceForType on a nil value");
				}
			}
			// DefaultInstanceForType gives the same empty default as the static DefaultInstance,
			// reached through an instance.
			LuaScriptMgr.PushObject(L, obj.DefaultInstanceForType);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes a Lua boolean. Like every instance getter, it casts argument 1 straight to
	/// SyncEventItem. A .NET object of another type makes that cast throw InvalidCastException,
	/// which lands in the catch as a pending exception instead of producing either Lua error
	/// message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasCaption(IntPtr L)
	{
		try {
			// Slot 1 is whatever the script indexed: msg in msg.HasCaption, or the class table in
			// NetSyncEventItem.HasCaption.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasCaption");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasCaption on a nil value");
				}
			}
			// A Has* flag tells an absent field from one explicitly set to its default value. Read
			// it before trusting a zero or empty value.
			LuaScriptMgr.Push(L, obj.HasCaption);
			// Returning 1 tells Lua that exactly the top stack value is the result of the index
			// expression.
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Push is chosen by overload resolution on Caption's C# type. A type change in the generated
	/// message therefore changes which conversion Lua sees, without any edit here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Caption(IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Caption");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Caption on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.Caption);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Presence flags are per field, so HasTitle may be true while HasCaption is false, and the
	/// reverse.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasTitle(IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasTitle");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasTitle on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.HasTitle);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Title(IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Title");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Title on a nil value");
				}
			}
			// Title is read from the message on each index and is never cached in this wrapper.
			LuaScriptMgr.Push(L, obj.Title);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// HasContentHead is its own flag and says nothing about HasContent, even though the two fields
	/// pair up by name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasContentHead(IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasContentHead");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasContentHead on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.HasContentHead);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ContentHead(IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ContentHead");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ContentHead on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.ContentHead);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasContent(IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasContent");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasContent on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.HasContent);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Content (tag 4) and ContentHead (tag 6) are separate fields, and reading one never falls
	/// back to the other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Content(IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Content");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Content on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.Content);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasSubType(IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasSubType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasSubType on a nil value");
				}
			}
			// When HasSubType is false, SubType still yields an enum value, and the int cast in
			// the value getter pushes that value's number.
			LuaScriptMgr.Push(L, obj.HasSubType);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SubType(IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SubType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SubType on a nil value");
				}
			}
			// SubType is an enum, so it is cast to int and reaches Lua as a plain number. Scripts
			// compare it against numeric values, not enum names.
			LuaScriptMgr.Push(L, (int)obj.SubType);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasStartTime(IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasStartTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasStartTime on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.HasStartTime);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StartTime(IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name StartTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index StartTime on a nil value");
				}
			}
			// StartTime is handed to Push as stored. This wrapper applies no unit, offset or
			// time-zone conversion.
			LuaScriptMgr.Push(L, obj.StartTime);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasEndTime(IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasEndTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasEndTime on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.HasEndTime);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EndTime(IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name EndTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index EndTime on a nil value");
				}
			}
			// No check here relates EndTime to StartTime, so a message whose EndTime is below its
			// StartTime is pushed as is.
			LuaScriptMgr.Push(L, obj.EndTime);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Resource fields come in pairs with their own flags. HasCaptionResource guards
	/// CaptionResource, and HasBackgroundResource guards BackgroundResource.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasCaptionResource(IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasCaptionResource");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasCaptionResource on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.HasCaptionResource);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CaptionResource(IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CaptionResource");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CaptionResource on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.CaptionResource);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasBackgroundResource(IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasBackgroundResource");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasBackgroundResource on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.HasBackgroundResource);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BackgroundResource(IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name BackgroundResource");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index BackgroundResource on a nil value");
				}
			}
			// The stored value is pushed unchanged. This getter does not load or resolve the
			// resource it names.
			LuaScriptMgr.Push(L, obj.BackgroundResource);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Repeated fields carry no Has flag. Use ItemsCount to tell an empty list from a filled one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemsList(IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ItemsList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ItemsList on a nil value");
				}
			}
			// The repeated field is pushed as the .NET list object, not converted to a Lua table.
			// Index it through its own members or use GetItems.
			LuaScriptMgr.PushObject(L, obj.ItemsList);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemsCount(IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ItemsCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ItemsCount on a nil value");
				}
			}
			// To visit every item from Lua, loop i = 0, ItemsCount - 1 and call msg:GetItems(i).
			// With ItemsCount 0 that loop body never runs.
			LuaScriptMgr.Push(L, obj.ItemsCount);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsInitialized(IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsInitialized");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsInitialized on a nil value");
				}
			}
			// This reports whether all required fields are set. Parsing an incomplete message
			// throws instead of returning false.
			LuaScriptMgr.Push(L, obj.IsInitialized);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SerializedSize(IntPtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SerializedSize");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SerializedSize on a nil value");
				}
			}
			// This is the encoded byte length that WriteTo would produce, without any length
			// prefix.
			LuaScriptMgr.Push(L, obj.SerializedSize);
			return 1;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Returns one element of the repeated Items field by position.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetItems(IntPtr L)
	{
		try
		{
			// Exactly two stack values are required. msg:GetItems(0) passes the message and 0,
			// while msg.GetItems(0) passes only 0 and fails this check.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The receiver is fetched through GetNetObjectSelf with the full type name, not
			// through the GetLuaObject call the getters use.
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventItem");
			// The Lua number is truncated to int, so 2.7 becomes index 2. The index goes straight
			// to the protobuf list, which is zero-based, so a Lua loop from 1 skips the first
			// item. An index outside 0..ItemsCount-1 throws and becomes a pending exception.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// SyncEventItem0 is the element type of the repeated field, and each element reaches
			// Lua as its own .NET object.
			com.norbelio.common.proto.client.SyncEventItem0 o = obj.GetItems(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Serialises the message onto a coded output stream that Lua passes as argument 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteTo(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventItem");
			// Argument 2 is fetched through GetNetObject against ICodedOutputStream, so a raw
			// Stream or byte array has to be wrapped in a coded stream first.
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			obj.WriteTo(arg0);
			// WriteTo returns nothing to Lua, so the result count is 0 even on success.
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		try
		{
			// Exactly one argument, the message, is required. Calling with a dot instead of a
			// colon fails the count check.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventItem");
			// Lua tables ignore this value when a message is used as a key. A script that wants
			// value-based lookup must key on the pushed number itself.
			int o = obj.GetHashCode();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Callable as msg:Equals(other) or NetSyncEventItem.Equals(a, b), and both forms put the
	/// receiver in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The as-cast yields null instead of throwing when slot 1 holds something else, unlike
			// the direct cast in the getters.
			com.norbelio.common.proto.client.SyncEventItem obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.SyncEventItem;
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// A receiver that is not a SyncEventItem, including nil, compares equal only when the
			// other argument is also nil. Otherwise the message's own value equality decides.
			bool o = obj != null ? obj.Equals(arg0) : arg0 == null;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Decodes a whole message from one of four input kinds, optionally with an extension registry,
	/// and pushes the new message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseFrom(IntPtr L)
	{
		try {
		// The stack height picks between the one-argument and two-argument branches. There is no
		// receiver, so scripts call this with a dot.
		int count = LuaDLL.lua_gettop(L);

		// The branches are tested in order and the first type match wins. ICodedInputStream is
		// checked before Stream, so an object that is both is parsed as a coded stream.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			// CheckTypes has already vetted slot 1, so a plain GetLuaObject fetch and cast are
			// enough here.
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem o = com.norbelio.common.proto.client.SyncEventItem.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem o = com.norbelio.common.proto.client.SyncEventItem.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// A byte[] argument is read as an array of Lua numbers, each converted to a byte.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			com.norbelio.common.proto.client.SyncEventItem o = com.norbelio.common.proto.client.SyncEventItem.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem o = com.norbelio.common.proto.client.SyncEventItem.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			// The registry tells the parser which extension fields to recognise. The two-argument
			// branches test ByteString before byte[], the reverse of the one-argument order.
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SyncEventItem o = com.norbelio.common.proto.client.SyncEventItem.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SyncEventItem o = com.norbelio.common.proto.client.SyncEventItem.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SyncEventItem o = com.norbelio.common.proto.client.SyncEventItem.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SyncEventItem o = com.norbelio.common.proto.client.SyncEventItem.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Reached on any other count or type mix, such as zero arguments, three arguments, or
			// a Lua string where bytes are expected.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SyncEventItem.ParseFrom");
		}

		// Only reached after the error branch, and it reports no results to Lua.
		return 0;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads a length-prefixed message from a Stream, optionally with an extension registry.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseDelimitedFrom(IntPtr L)
	{
		try {
		int count = LuaDLL.lua_gettop(L);

		// Delimited parsing expects a length prefix before the message on the stream. Only the
		// argument count selects the branch here, and GetNetObject does the type checking.
		if (count == 1)
		{
			// GetNetObject is asked for a Stream, so the byte[] and ByteString inputs that
			// ParseFrom accepts do not pass here.
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			com.norbelio.common.proto.client.SyncEventItem o = com.norbelio.common.proto.client.SyncEventItem.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			// Both arguments go through GetNetObject before the parse starts, so a wrong registry
			// argument is caught before the delimited read begins.
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.SyncEventItem o = com.norbelio.common.proto.client.SyncEventItem.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SyncEventItem.ParseDelimitedFrom");
		}

		return 0;
		} catch (Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// A static factory called with a dot. The argument count alone picks between the two C#
	/// overloads, and unlike the other callbacks there is no try block around the work.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateBuilder(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// With no arguments this returns an empty builder. With one message it returns a builder
		// pre-filled from that message.
		if (count == 0)
		{
			// Every Has* flag of a fresh builder is false until a setter runs on it.
			com.norbelio.common.proto.client.SyncEventItem.Builder o = com.norbelio.common.proto.client.SyncEventItem.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1)
		{
			// The message is taken as an ordinary argument, not as self, so the call form is
			// NetSyncEventItem.CreateBuilder(msg).
			com.norbelio.common.proto.client.SyncEventItem arg0 = (com.norbelio.common.proto.client.SyncEventItem)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.SyncEventItem));
			com.norbelio.common.proto.client.SyncEventItem.Builder o = com.norbelio.common.proto.client.SyncEventItem.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// More than one argument is rejected, and the Lua error carries the method name.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SyncEventItem.CreateBuilder");
		}

		return 0;
	}

	/// <summary>
	/// Instance form of the pre-filled builder, called as msg:ToBuilder().
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			// ToBuilder copies this message's fields into a new builder. The message itself stays
			// unchanged.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventItem");
			com.norbelio.common.proto.client.SyncEventItem.Builder o = obj.ToBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Instance form of the empty-builder factory. The message in slot 1 only selects the method
	/// and contributes no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateBuilderForType(IntPtr L)
	{
		try
		{
			// Only the receiver is allowed. msg:CreateBuilderForType() passes it, while a dot call
			// with no arguments passes nothing and fails the count.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.SyncEventItem obj = (com.norbelio.common.proto.client.SyncEventItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventItem");
			// CreateBuilderForType starts from an empty builder and does not copy this message's
			// field values.
			com.norbelio.common.proto.client.SyncEventItem.Builder o = obj.CreateBuilderForType();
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
