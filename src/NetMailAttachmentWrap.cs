/*
 * Exposes the protocol buffer message MailAttachment to Lua scripts as the library
 * "NetMailAttachment". Register builds one table of callable methods and one table of read-only
 * properties and hands both to LuaScriptMgr.RegisterLib. Each callback reads its receiver and
 * arguments from the Lua stack L, calls the matching member of the message, pushes any result and
 * returns the number of values pushed. Most callbacks catch .NET exceptions and pass them to
 * SetPendingException, returning 0, but CreateBuilder, GetClassType and _CreateNetMailAttachment
 * have no such handler. Register has to run before Lua code can look up NetMailAttachment.
 */
using System;
using LuaInterface;


public class NetMailAttachmentWrap
{
	public NetMailAttachmentWrap() {}

	/// <summary>
	/// Cached type object that GetClassType hands back to Lua, so no lookup is needed per call.
	/// </summary>
	private static System.Type classType = typeof(com.norbelio.common.proto.client.MailAttachment);

	public static void Register(System.IntPtr L)
	{
		// Maps each Lua-visible method name to its callback; "New" is routed to
		// _CreateNetMailAttachment, which refuses to build an instance.
		LuaMethod[] regs = new LuaMethod[]
		{
		    new LuaMethod("GetMailAttachmentItem", GetMailAttachmentItem),
		    new LuaMethod("WriteTo", WriteTo),
		    new LuaMethod("GetHashCode", GetHashCode),
		    new LuaMethod("Equals", Equals),
		    new LuaMethod("ParseFrom", ParseFrom),
		    new LuaMethod("ParseDelimitedFrom", ParseDelimitedFrom),
		    new LuaMethod("CreateBuilder", CreateBuilder),
		    new LuaMethod("ToBuilder", ToBuilder),
		    new LuaMethod("CreateBuilderForType", CreateBuilderForType),
		    new LuaMethod("New", _CreateNetMailAttachment),
		    new LuaMethod("GetClassType", GetClassType),
		};

		// Every entry pairs a getter with a null setter, so all ten properties are read-only from
		// Lua and an assignment has no setter to reach.
		LuaField[] fields = new LuaField[]
		{
		    new LuaField("CurrencyFieldNumber", get_CurrencyFieldNumber, null),
		    new LuaField("MailAttachmentItemFieldNumber", get_MailAttachmentItemFieldNumber, null),
		    new LuaField("DefaultInstance", get_DefaultInstance, null),
		    new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
		    new LuaField("HasCurrency", get_HasCurrency, null),
		    new LuaField("Currency", get_Currency, null),
		    new LuaField("MailAttachmentItemList", get_MailAttachmentItemList, null),
		    new LuaField("MailAttachmentItemCount", get_MailAttachmentItemCount, null),
		    new LuaField("IsInitialized", get_IsInitialized, null),
		    new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// Registers both tables under the name NetMailAttachment; the last argument is the generic
		// message type that MailAttachment is built on.
		LuaScriptMgr.RegisterLib(L, "NetMailAttachment", typeof(com.norbelio.common.proto.client.MailAttachment), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.MailAttachment, com.norbelio.common.proto.client.MailAttachment.Builder>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetMailAttachment(IntPtr L)
	{
		// Lua cannot construct this message directly; instances come from ParseFrom,
		// ParseDelimitedFrom, DefaultInstance or a builder, so New only raises a Lua error.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.MailAttachment class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type itself rather than an instance, giving Lua one value.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrencyFieldNumber(IntPtr L)
	{
		try
		{
			// Static field number, so no receiver is read from the stack; it works whether or not
			// Lua passed an instance.
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.MailAttachment.CurrencyFieldNumber);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MailAttachmentItemFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.MailAttachment.MailAttachmentItemFieldNumber);
			return 1;
		}
		catch(Exception e)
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
			// Static shared empty instance; PushObject is used because the value is a reference
			// type, not a number or bool.
			LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.MailAttachment.DefaultInstance);
			return 1;
		}
		catch(Exception e)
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
			// Instance getters take their receiver from stack index 1, the object Lua indexed.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MailAttachment o = (com.norbelio.common.proto.client.MailAttachment)obj;
			// A null receiver is reported in two ways: a Lua table means the member name does not
			// exist on that table, any other type means Lua indexed a nil or non-object value.
			if(o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if(types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name DefaultInstanceForType");
				else
					LuaDLL.luaL_error(L, "attempt to index DefaultInstanceForType on a nil value");
			}

			// Returns the type's default instance reached through an existing object rather than
			// through the static property.
			LuaScriptMgr.PushObject(L, o.DefaultInstanceForType);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasCurrency(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MailAttachment o = (com.norbelio.common.proto.client.MailAttachment)obj;
			if(o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if(types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasCurrency");
				else
					LuaDLL.luaL_error(L, "attempt to index HasCurrency on a nil value");
			}

			// True only when the Currency field was set on the message, which lets Lua tell an
			// unset field apart from one holding its default value.
			LuaScriptMgr.Push(L, o.HasCurrency);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Currency(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MailAttachment o = (com.norbelio.common.proto.client.MailAttachment)obj;
			if(o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if(types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Currency");
				else
					LuaDLL.luaL_error(L, "attempt to index Currency on a nil value");
			}

			// Reads the Currency field; when HasCurrency is false this is the field's default
			// value.
			LuaScriptMgr.Push(L, o.Currency);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MailAttachmentItemList(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MailAttachment o = (com.norbelio.common.proto.client.MailAttachment)obj;
			if(o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if(types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MailAttachmentItemList");
				else
					LuaDLL.luaL_error(L, "attempt to index MailAttachmentItemList on a nil value");
			}

			// The repeated field is pushed as one .NET object, not converted to a Lua table, so
			// Lua works with the collection through its own members.
			LuaScriptMgr.PushObject(L, o.MailAttachmentItemList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MailAttachmentItemCount(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MailAttachment o = (com.norbelio.common.proto.client.MailAttachment)obj;
			if(o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if(types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MailAttachmentItemCount");
				else
					LuaDLL.luaL_error(L, "attempt to index MailAttachmentItemCount on a nil value");
			}

			// Number of entries in the repeated field; valid indexes for GetMailAttachmentItem run
			// from 0 to this count minus one.
			LuaScriptMgr.Push(L, o.MailAttachmentItemCount);
			return 1;
		}
		catch(Exception e)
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
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MailAttachment o = (com.norbelio.common.proto.client.MailAttachment)obj;
			if(o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if(types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name IsInitialized");
				else
					LuaDLL.luaL_error(L, "attempt to index IsInitialized on a nil value");
			}

			// Reports whether all required fields are present, which a caller can check before
			// serializing.
			LuaScriptMgr.Push(L, o.IsInitialized);
			return 1;
		}
		catch(Exception e)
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
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MailAttachment o = (com.norbelio.common.proto.client.MailAttachment)obj;
			if(o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if(types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name SerializedSize");
				else
					LuaDLL.luaL_error(L, "attempt to index SerializedSize on a nil value");
			}

			// Byte length the message takes when encoded, for sizing a buffer before WriteTo.
			LuaScriptMgr.Push(L, o.SerializedSize);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMailAttachmentItem(IntPtr L)
	{
		try
		{
			// Expects exactly two stack values: the receiver and the item index.
			LuaScriptMgr.CheckArgsCount(L, 2);
			com.norbelio.common.proto.client.MailAttachment obj = (com.norbelio.common.proto.client.MailAttachment)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.MailAttachment");
			// Lua numbers arrive as doubles and the int cast truncates toward zero, so an index of
			// 2.7 becomes 2; this method does no range check of its own.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			com.norbelio.common.proto.client.MailAttachmentItem o = obj.GetMailAttachmentItem(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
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
			// Needs the receiver and an output stream; nothing is returned to Lua, hence the 0
			// after a successful write.
			LuaScriptMgr.CheckArgsCount(L, 2);
			com.norbelio.common.proto.client.MailAttachment obj = (com.norbelio.common.proto.client.MailAttachment)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.MailAttachment");
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			// Encodes the whole message into the caller's stream; flushing that stream is left to
			// the caller.
			obj.WriteTo(arg0);
			return 0;
		}
		catch(Exception e)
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
			// Only the receiver is expected; the hash comes from the message's own GetHashCode
			// override.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.MailAttachment obj = (com.norbelio.common.proto.client.MailAttachment)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.MailAttachment");
			int o = obj.GetHashCode();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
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
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetVarObject with "as" turns a receiver of another type into null instead of
			// throwing, so a mismatched receiver does not raise an error.
			com.norbelio.common.proto.client.MailAttachment obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.MailAttachment;
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// With a null receiver the result is true only if the other value is also null:
			// Equals(nil, nil) gives true, Equals(nil, msg) gives false.
			bool o = obj != null ? obj.Equals(arg0) : arg0 == null;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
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
		// Overloads are picked by argument count and then by testing the types in order, and the
		// first match wins; CheckTypes starts at index 1, so a two-type check covers both
		// arguments.
		int count = LuaDLL.lua_gettop(L);

		// ICodedInputStream is tried before Stream, so an object that fits both goes to the
		// coded-stream overload.
		if(count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MailAttachment o = com.norbelio.common.proto.client.MailAttachment.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MailAttachment o = com.norbelio.common.proto.client.MailAttachment.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Byte[])))
		{
			// Byte arrays are read through GetArrayNumber, which builds a byte array from what Lua
			// passed.
			System.Byte[] arg0 = LuaScriptMgr.GetArrayNumber<System.Byte>(L, 1);
			com.norbelio.common.proto.client.MailAttachment o = com.norbelio.common.proto.client.MailAttachment.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MailAttachment o = com.norbelio.common.proto.client.MailAttachment.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.MailAttachment o = com.norbelio.common.proto.client.MailAttachment.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.MailAttachment o = com.norbelio.common.proto.client.MailAttachment.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.MailAttachment o = com.norbelio.common.proto.client.MailAttachment.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.Byte[] arg0 = LuaScriptMgr.GetArrayNumber<System.Byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.MailAttachment o = com.norbelio.common.proto.client.MailAttachment.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// Reached when no count and type combination matched, such as three arguments or a single
		// string.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.MailAttachment.ParseFrom");
		return 0;
		}
		catch(Exception e)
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
		// Only the argument count is checked here; GetNetObject then converts each value to its
		// expected type.
		int count = LuaDLL.lua_gettop(L);

		if(count == 1)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			// Reads one length-prefixed message from the stream, so several messages can be read
			// from the same stream one after another.
			com.norbelio.common.proto.client.MailAttachment o = com.norbelio.common.proto.client.MailAttachment.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.MailAttachment o = com.norbelio.common.proto.client.MailAttachment.ParseDelimitedFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.MailAttachment.ParseDelimitedFrom");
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
		// No try/catch here, so an exception from argument conversion or builder creation is not
		// passed to SetPendingException as it is in the other callbacks.
		int count = LuaDLL.lua_gettop(L);

		// With no arguments the builder starts empty; with one message argument it starts with
		// that message's fields.
		if(count == 0)
		{
			com.norbelio.common.proto.client.MailAttachment.Builder o = com.norbelio.common.proto.client.MailAttachment.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 1)
		{
			com.norbelio.common.proto.client.MailAttachment arg0 = (com.norbelio.common.proto.client.MailAttachment)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.MailAttachment));
			com.norbelio.common.proto.client.MailAttachment.Builder o = com.norbelio.common.proto.client.MailAttachment.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// Any other count, such as two or more arguments, ends in a Lua error.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.MailAttachment.CreateBuilder");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			// Only the receiver is expected; the builder starts with the receiver's field values,
			// so Lua can change a copy without touching the original message.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.MailAttachment obj = (com.norbelio.common.proto.client.MailAttachment)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.MailAttachment");
			com.norbelio.common.proto.client.MailAttachment.Builder o = obj.ToBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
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
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.MailAttachment obj = (com.norbelio.common.proto.client.MailAttachment)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.MailAttachment");
			// Unlike ToBuilder, the builder is not filled from the receiver; the receiver only
			// fixes which message type the builder produces.
			com.norbelio.common.proto.client.MailAttachment.Builder o = obj.CreateBuilderForType();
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
