/*
 * Exposes the protobuf message SyncWeekContinuePurchase to Lua scripts by registering static
 * callbacks with the Lua runtime. Register builds two lists, one of callable methods and one of
 * read-only properties, and passes both to LuaScriptMgr.RegisterLib under the Lua name
 * NetSyncWeekContinuePurchase. Each callback reads its arguments from the Lua stack, where index 1
 * holds the message for instance members. It then calls the matching member of the message class,
 * pushes any result back and returns the number of values it pushed. Most callbacks catch
 * exceptions and hand them to the shared LuaScriptMgr instance as pending instead of throwing.
 * Scripts never construct a message directly: instances come from ParseFrom, ParseDelimitedFrom or
 * a builder.
 */
using System;
using LuaInterface;

public class NetSyncWeekContinuePurchaseWrap
{
	/// <summary>
	/// The Type object that GetClassType returns to Lua. The static initializer sets it once,
	/// before the class is first used, so every call pushes the same instance.
	/// </summary>
	private static Type classType = typeof(com.norbelio.common.proto.client.SyncWeekContinuePurchase);

	/// <summary>
	/// Binds every callback below into the Lua state L. Scripts can reach
	/// NetSyncWeekContinuePurchase only after this has run for that state.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name a script calls with the static callback that serves it. "New"
		// is mapped to a callback that only raises an error, so scripts must get instances from
		// ParseFrom, ParseDelimitedFrom or the builder methods.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetPurchaseItem", GetPurchaseItem),
			new LuaMethod("WriteTo", WriteTo),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("Equals", Equals),
			new LuaMethod("ParseFrom", ParseFrom),
			new LuaMethod("ParseDelimitedFrom", ParseDelimitedFrom),
			new LuaMethod("CreateBuilder", CreateBuilder),
			new LuaMethod("ToBuilder", ToBuilder),
			new LuaMethod("CreateBuilderForType", CreateBuilderForType),
			new LuaMethod("New", _CreateNetSyncWeekContinuePurchase),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every property gets a getter and a null setter, so this table lets scripts read these
		// values but gives them no way to assign them. To change a value, a script edits a builder
		// from ToBuilder or CreateBuilder. The FieldNumber and DefaultInstance getters read static
		// members. All the other getters read the message at stack index 1.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("CaptionFieldNumber", get_CaptionFieldNumber, null),
			new LuaField("TitleFieldNumber", get_TitleFieldNumber, null),
			new LuaField("ContentFieldNumber", get_ContentFieldNumber, null),
			new LuaField("SubTypeFieldNumber", get_SubTypeFieldNumber, null),
			new LuaField("CountDownTimeFieldNumber", get_CountDownTimeFieldNumber, null),
			new LuaField("CaptionResourceFieldNumber", get_CaptionResourceFieldNumber, null),
			new LuaField("BackgroundResourceFieldNumber", get_BackgroundResourceFieldNumber, null),
			new LuaField("MaxPurchaseValueFieldNumber", get_MaxPurchaseValueFieldNumber, null),
			new LuaField("CurrentPurchaseFieldNumber", get_CurrentPurchaseFieldNumber, null),
			new LuaField("PurchaseItemFieldNumber", get_PurchaseItemFieldNumber, null),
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
			new LuaField("HasCountDownTime", get_HasCountDownTime, null),
			new LuaField("CountDownTime", get_CountDownTime, null),
			new LuaField("HasCaptionResource", get_HasCaptionResource, null),
			new LuaField("CaptionResource", get_CaptionResource, null),
			new LuaField("HasBackgroundResource", get_HasBackgroundResource, null),
			new LuaField("BackgroundResource", get_BackgroundResource, null),
			new LuaField("HasMaxPurchaseValue", get_HasMaxPurchaseValue, null),
			new LuaField("MaxPurchaseValue", get_MaxPurchaseValue, null),
			new LuaField("HasCurrentPurchase", get_HasCurrentPurchase, null),
			new LuaField("CurrentPurchase", get_CurrentPurchase, null),
			new LuaField("PurchaseItemList", get_PurchaseItemList, null),
			new LuaField("PurchaseItemCount", get_PurchaseItemCount, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// The last argument passes the generated message base type as the parent type of this
		// library, alongside the method and field tables built above.
		LuaScriptMgr.RegisterLib(L, "NetSyncWeekContinuePurchase", typeof(com.norbelio.common.proto.client.SyncWeekContinuePurchase), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.SyncWeekContinuePurchase, com.norbelio.common.proto.client.SyncWeekContinuePurchase.Builder>));
	}

	/// <summary>
	/// MonoPInvokeCallback marks a static method so it can be handed to native Lua code as a
	/// function pointer under ahead-of-time compilation. Every callback in this class carries it
	/// for that reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetSyncWeekContinuePurchase(IntPtr L)
	{
		// In the Lua C API, luaL_error raises an error in the calling script and does not return
		// normally. The return below only satisfies the C# signature.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.SyncWeekContinuePurchase class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// A callback's return value is the number of values it left on the Lua stack for the
		// caller. Here that is 1, the Type. Callbacks return 0 when they push nothing, as in
		// WriteTo and on the error paths.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CaptionFieldNumber(IntPtr L)
	{
		// The field-number getters read compile-time constants of the message class and ignore
		// whatever is on the Lua stack. A script can therefore read them without holding a message
		// instance.
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.SyncWeekContinuePurchase.CaptionFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			// This is the error path shared by the callbacks: the exception is stored as pending
			// on the script manager's Lua instance, and no value is pushed. LuaScriptMgr decides
			// how the pending exception reaches the script.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TitleFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.SyncWeekContinuePurchase.TitleFieldNumber);
			return 1;
		}
		catch (Exception e)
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
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.SyncWeekContinuePurchase.ContentFieldNumber);
			return 1;
		}
		catch (Exception e)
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
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.SyncWeekContinuePurchase.SubTypeFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CountDownTimeFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.SyncWeekContinuePurchase.CountDownTimeFieldNumber);
			return 1;
		}
		catch (Exception e)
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
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.SyncWeekContinuePurchase.CaptionResourceFieldNumber);
			return 1;
		}
		catch (Exception e)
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
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.SyncWeekContinuePurchase.BackgroundResourceFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxPurchaseValueFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.SyncWeekContinuePurchase.MaxPurchaseValueFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentPurchaseFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.SyncWeekContinuePurchase.CurrentPurchaseFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PurchaseItemFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.SyncWeekContinuePurchase.PurchaseItemFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultInstance(IntPtr L)
	{
		try
		{
			// DefaultInstance is the static empty message of this type. It goes through PushObject
			// because it is a reference object. The numeric constants above go through Push.
			LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.SyncWeekContinuePurchase.DefaultInstance);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultInstanceForType(IntPtr L)
	{
		try
		{
			// Stack index 1 holds the value being indexed. If it wraps a .NET object of some other
			// type, the cast on the next line throws InvalidCastException, and the catch turns
			// that into a pending exception.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)o;

			// A null object means no message was found at index 1. lua_type then picks the message
			// text: a plain Lua table gets "unknown member name", while nil or any other non-table
			// value gets "attempt to index ... on a nil value".
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name DefaultInstanceForType");
				else
					LuaDLL.luaL_error(L, "attempt to index DefaultInstanceForType on a nil value");
			}

			LuaScriptMgr.PushObject(L, obj.DefaultInstanceForType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasCaption(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasCaption");
				else
					LuaDLL.luaL_error(L, "attempt to index HasCaption on a nil value");
			}

			// HasCaption tells whether the field is present. In protobuf, the getter of an unset
			// optional field still returns the field's default. Only this flag separates a caption
			// that was never set from one set to its default value.
			LuaScriptMgr.Push(L, obj.HasCaption);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Caption(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Caption");
				else
					LuaDLL.luaL_error(L, "attempt to index Caption on a nil value");
			}

			// Push is an overloaded call, and C# picks the overload at compile time from the
			// property's declared type. Changing a field's type in the message class therefore
			// changes how the value reaches Lua without any edit here.
			LuaScriptMgr.Push(L, obj.Caption);
			return 1;
		}
		catch (Exception e)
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
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)o;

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
		catch (Exception e)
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
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)o;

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
		catch (Exception e)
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
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasContent");
				else
					LuaDLL.luaL_error(L, "attempt to index HasContent on a nil value");
			}

			// Like HasCaption, this flag comes from the same message object as its value getter.
			// Checking HasContent first lets a script skip Content when it was never set.
			LuaScriptMgr.Push(L, obj.HasContent);
			return 1;
		}
		catch (Exception e)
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
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)o;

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
		catch (Exception e)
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
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)o;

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
		catch (Exception e)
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
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name SubType");
				else
					LuaDLL.luaL_error(L, "attempt to index SubType on a nil value");
			}

			// SubType is an enum, and the cast sends its underlying integer to Lua. Scripts
			// therefore compare against numbers, not enum names. For example, an enum member whose
			// underlying value is 2 reaches Lua as 2.
			LuaScriptMgr.Push(L, (int)obj.SubType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasCountDownTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasCountDownTime");
				else
					LuaDLL.luaL_error(L, "attempt to index HasCountDownTime on a nil value");
			}

			// As with the other flags, a script should test this before trusting CountDownTime. An
			// unset field still yields its default number from the getter below.
			LuaScriptMgr.Push(L, obj.HasCountDownTime);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CountDownTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name CountDownTime");
				else
					LuaDLL.luaL_error(L, "attempt to index CountDownTime on a nil value");
			}

			LuaScriptMgr.Push(L, obj.CountDownTime);
			return 1;
		}
		catch (Exception e)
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
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)o;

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
		catch (Exception e)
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
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)o;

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
		catch (Exception e)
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
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasBackgroundResource");
				else
					LuaDLL.luaL_error(L, "attempt to index HasBackgroundResource on a nil value");
			}

			// Presence flags and values are separate callbacks. A script that needs both makes two
			// calls and gets two independent reads of the same message.
			LuaScriptMgr.Push(L, obj.HasBackgroundResource);
			return 1;
		}
		catch (Exception e)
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
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)o;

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
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasMaxPurchaseValue(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasMaxPurchaseValue");
				else
					LuaDLL.luaL_error(L, "attempt to index HasMaxPurchaseValue on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasMaxPurchaseValue);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxPurchaseValue(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MaxPurchaseValue");
				else
					LuaDLL.luaL_error(L, "attempt to index MaxPurchaseValue on a nil value");
			}

			// MaxPurchaseValue and CurrentPurchase are read independently. Nothing in this wrapper
			// relates them, so any comparison between them is up to the script, after checking
			// both Has flags.
			LuaScriptMgr.Push(L, obj.MaxPurchaseValue);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasCurrentPurchase(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasCurrentPurchase");
				else
					LuaDLL.luaL_error(L, "attempt to index HasCurrentPurchase on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasCurrentPurchase);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentPurchase(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name CurrentPurchase");
				else
					LuaDLL.luaL_error(L, "attempt to index CurrentPurchase on a nil value");
			}

			LuaScriptMgr.Push(L, obj.CurrentPurchase);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PurchaseItemList(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PurchaseItemList");
				else
					LuaDLL.luaL_error(L, "attempt to index PurchaseItemList on a nil value");
			}

			// The repeated field is pushed as a .NET collection object, not copied into a Lua
			// table. To read elements by number, use PurchaseItemCount and GetPurchaseItem.
			LuaScriptMgr.PushObject(L, obj.PurchaseItemList);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PurchaseItemCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PurchaseItemCount");
				else
					LuaDLL.luaL_error(L, "attempt to index PurchaseItemCount on a nil value");
			}

			// PurchaseItemCount is the length of the repeated PurchaseItem field. Valid indexes
			// for GetPurchaseItem run from 0 to count minus 1; with a count of 3 they are 0, 1 and
			// 2.
			LuaScriptMgr.Push(L, obj.PurchaseItemCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsInitialized(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name IsInitialized");
				else
					LuaDLL.luaL_error(L, "attempt to index IsInitialized on a nil value");
			}

			// In protobuf, IsInitialized is true when every required field of the message,
			// including those in nested messages, has been set.
			LuaScriptMgr.Push(L, obj.IsInitialized);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SerializedSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name SerializedSize");
				else
					LuaDLL.luaL_error(L, "attempt to index SerializedSize on a nil value");
			}

			// SerializedSize is the number of bytes in the message's protobuf encoding. It matches
			// what WriteTo produces and does not include the length prefix that delimited writing
			// adds.
			LuaScriptMgr.Push(L, obj.SerializedSize);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPurchaseItem(IntPtr L)
	{
		try
		{
			// Exactly two stack values are expected: the message and an index. With the colon
			// syntax msg:GetPurchaseItem(0), Lua supplies the message as the first argument.
			LuaScriptMgr.CheckArgsCount(L, 2);
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncWeekContinuePurchase");
			// The Lua number is cast to int, which truncates toward zero, so 1.9 becomes 1. The
			// index is passed on unchanged and is zero-based, so the first item is 0, not Lua's
			// usual 1. An exception raised for a bad index is caught below.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			com.norbelio.common.proto.client.ContinuePurchaseItem o = obj.GetPurchaseItem(arg0);
			// The element is a ContinuePurchaseItem message, pushed as an object. Its own fields
			// are read through whatever wrapper is registered for that type.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteTo(IntPtr L)
	{
		try
		{
			// Takes the message plus an ICodedOutputStream at index 2 and writes the message's
			// fields into that stream. Nothing is pushed, so the return count is 0 even on
			// success.
			LuaScriptMgr.CheckArgsCount(L, 2);
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncWeekContinuePurchase");
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			obj.WriteTo(arg0);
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
			// Takes only the message. Its hash is pushed to Lua as a plain number.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncWeekContinuePurchase");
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			// Both arguments are read with GetVarObject, and the first is converted with "as", so
			// a first argument of any other type becomes null instead of throwing.
			LuaScriptMgr.CheckArgsCount(L, 2);
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.SyncWeekContinuePurchase;
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// The (object) cast makes the null test a reference comparison that no == overload can
			// change. When there is no message, the result is true only if the second argument is
			// also null. For example, Equals(nil, nil) gives true and Equals(nil, msg) gives
			// false.
			bool o = (object)obj != null ? obj.Equals(arg0) : arg0 == null;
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
	static int ParseFrom(IntPtr L)
	{
		try
		{
		// Overloads are resolved by hand: the argument count and CheckTypes are tried in order,
		// and the first branch that matches wins. For one argument the order is coded input
		// stream, Stream, byte array, then ByteString. For example, a single byte array fails the
		// first two checks and parses through the byte[] overload.
		int count = LuaDLL.lua_gettop(L);
		com.norbelio.common.proto.client.SyncWeekContinuePurchase o;

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			o = com.norbelio.common.proto.client.SyncWeekContinuePurchase.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			o = com.norbelio.common.proto.client.SyncWeekContinuePurchase.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// Unlike the other branches, the byte array is read through GetArrayNumber<byte>
			// rather than GetLuaObject.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			o = com.norbelio.common.proto.client.SyncWeekContinuePurchase.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			o = com.norbelio.common.proto.client.SyncWeekContinuePurchase.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			o = com.norbelio.common.proto.client.SyncWeekContinuePurchase.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			o = com.norbelio.common.proto.client.SyncWeekContinuePurchase.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			o = com.norbelio.common.proto.client.SyncWeekContinuePurchase.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			o = com.norbelio.common.proto.client.SyncWeekContinuePurchase.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// This is reached for zero arguments, three or more arguments, or one or two arguments
		// whose types match none of the branches above.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SyncWeekContinuePurchase.ParseFrom");
		return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseDelimitedFrom(IntPtr L)
	{
		try
		{
		int count = LuaDLL.lua_gettop(L);
		com.norbelio.common.proto.client.SyncWeekContinuePurchase o;

		// This method dispatches on the argument count alone. Each argument is fetched with
		// GetNetObject for its expected type, so the types are not tested before the branch is
		// chosen. Delimited parsing reads a varint length prefix and then exactly that many bytes,
		// so several messages can follow one another in one Stream.
		if (count == 1)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			o = com.norbelio.common.proto.client.SyncWeekContinuePurchase.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			o = com.norbelio.common.proto.client.SyncWeekContinuePurchase.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SyncWeekContinuePurchase.ParseDelimitedFrom");
		return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateBuilder(IntPtr L)
	{
		// With no arguments, this returns an empty builder. With one argument, it returns a
		// builder seeded with the given message's fields. The message itself is not modified, and
		// the builder has to be built to get a new message.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			com.norbelio.common.proto.client.SyncWeekContinuePurchase.Builder o = com.norbelio.common.proto.client.SyncWeekContinuePurchase.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1)
		{
			com.norbelio.common.proto.client.SyncWeekContinuePurchase arg0 = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.SyncWeekContinuePurchase));
			com.norbelio.common.proto.client.SyncWeekContinuePurchase.Builder o = com.norbelio.common.proto.client.SyncWeekContinuePurchase.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// Two or more arguments end here with a Lua error.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SyncWeekContinuePurchase.CreateBuilder");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			// Returns a builder that starts from this message's current values. Editing the
			// builder does not change the message it came from.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncWeekContinuePurchase");
			com.norbelio.common.proto.client.SyncWeekContinuePurchase.Builder o = obj.ToBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateBuilderForType(IntPtr L)
	{
		try
		{
			// Returns a new empty builder of the same message type and ignores this message's
			// field values. Use ToBuilder to start from an existing message instead.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.SyncWeekContinuePurchase obj = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncWeekContinuePurchase");
			com.norbelio.common.proto.client.SyncWeekContinuePurchase.Builder o = obj.CreateBuilderForType();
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
