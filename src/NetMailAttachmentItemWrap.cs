/*
 * Exposes the protocol-buffer message type MailAttachmentItem to Lua scripts through LuaScriptMgr.
 * Register builds two tables: one of callable methods and one of read-only property getters. It
 * hands both to RegisterLib under the Lua name NetMailAttachmentItem, so Register must run before
 * any script can call them. Each callback reads its arguments from the Lua stack behind L, calls
 * the matching .NET member, pushes the result, and returns how many values it pushed. Most
 * callbacks catch exceptions and pass them to SetPendingException, returning 0 with nothing
 * pushed.
 */
using System;
using LuaInterface;

public class NetMailAttachmentItemWrap
{
	public NetMailAttachmentItemWrap()
	{
	}

	/// <summary>
	/// Cached Type object that GetClassType pushes to Lua; it names the same message type that
	/// Register passes to RegisterLib.
	/// </summary>
	private static Type classType = typeof(com.norbelio.common.proto.client.MailAttachmentItem);

	public static void Register(IntPtr L)
	{
		// Method table: each entry maps a Lua-visible name to a static callback below. "New" maps
		// to _CreateNetMailAttachmentItem, which only raises an error, so scripts obtain instances
		// from ParseFrom, ParseDelimitedFrom or DefaultInstance instead.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("WriteTo", WriteTo),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("Equals", Equals),
			new LuaMethod("ParseFrom", ParseFrom),
			new LuaMethod("ParseDelimitedFrom", ParseDelimitedFrom),
			new LuaMethod("CreateBuilder", CreateBuilder),
			new LuaMethod("ToBuilder", ToBuilder),
			new LuaMethod("CreateBuilderForType", CreateBuilderForType),
			new LuaMethod("New", _CreateNetMailAttachmentItem),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Property table: every entry passes null as its setter, so all thirteen properties are
		// read-only from Lua. The three FieldNumber entries and DefaultInstance read no object,
		// while the other nine read the message instance in stack slot 1.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ItemTypeFieldNumber", get_ItemTypeFieldNumber, null),
			new LuaField("ItemIdFieldNumber", get_ItemIdFieldNumber, null),
			new LuaField("ItemCountFieldNumber", get_ItemCountFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasItemType", get_HasItemType, null),
			new LuaField("ItemType", get_ItemType, null),
			new LuaField("HasItemId", get_HasItemId, null),
			new LuaField("ItemId", get_ItemId, null),
			new LuaField("HasItemCount", get_HasItemCount, null),
			new LuaField("ItemCount", get_ItemCount, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// Registers both tables under the Lua name NetMailAttachmentItem; the last argument
		// supplies the generic generated-message base type alongside the concrete message type.
		LuaScriptMgr.RegisterLib(L, "NetMailAttachmentItem", typeof(com.norbelio.common.proto.client.MailAttachmentItem), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.MailAttachmentItem, com.norbelio.common.proto.client.MailAttachmentItem.Builder>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetMailAttachmentItem(IntPtr L)
	{
		// Every call to New raises a Lua error, whatever arguments it gets; the message type
		// offers no constructor to scripts.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.MailAttachmentItem class does not have a constructor function");
		// Nothing is pushed, so the call yields no results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// One result: the cached Type, pushed without reading any argument.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemTypeFieldNumber(IntPtr L)
	{
		try
		{
			// Pushes the literal 4, written into this wrapper rather than read from the message
			// type at call time, so a change to the message's field numbering would not show up
			// here by itself.
			LuaScriptMgr.Push(L, 4);
			return 1;
		}
		catch(Exception e)
		{
			// Any exception is caught and handed to the interpreter's SetPendingException;
			// returning 0 signals that no result was pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemIdFieldNumber(IntPtr L)
	{
		try
		{
			// Same pattern as the item type number, with the literal 5.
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
	static int get_ItemCountFieldNumber(IntPtr L)
	{
		try
		{
			// Same pattern again, with the literal 6.
			LuaScriptMgr.Push(L, 6);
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
			// Static getter: pushes the shared default instance as an object reference without
			// reading any stack argument.
			LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.MailAttachmentItem.DefaultInstance);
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
			// Instance getters take the object from slot 1; a null slot casts to null, while a
			// .NET object of another type fails the cast and lands in the catch block.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MailAttachmentItem self = (com.norbelio.common.proto.client.MailAttachmentItem)o;

			// A null self means slot 1 held no message. The error text depends on the Lua type:
			// indexing a plain Lua table reports "unknown member name", and anything else reports
			// "attempt to index ... on a nil value".
			if (self == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name DefaultInstanceForType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index DefaultInstanceForType on a nil value");
				}
			}

			// PushObject is used here because the result is a message object; the boolean and
			// numeric getters below use Push instead.
			LuaScriptMgr.PushObject(L, self.DefaultInstanceForType);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasItemType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MailAttachmentItem self = (com.norbelio.common.proto.client.MailAttachmentItem)o;

			if (self == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasItemType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasItemType on a nil value");
				}
			}

			// Pushes the presence flag for the item type field; an unset field still reads as its
			// default through ItemType, so scripts need this flag to tell "unset" from "set to the
			// default".
			LuaScriptMgr.Push(L, self.HasItemType);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MailAttachmentItem self = (com.norbelio.common.proto.client.MailAttachmentItem)o;

			if (self == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ItemType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ItemType on a nil value");
				}
			}

			// Same null check as HasItemType, then pushes the field value itself.
			LuaScriptMgr.Push(L, self.ItemType);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasItemId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MailAttachmentItem self = (com.norbelio.common.proto.client.MailAttachmentItem)o;

			if (self == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasItemId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasItemId on a nil value");
				}
			}

			// Presence flag for the item id field, read under the same null check.
			LuaScriptMgr.Push(L, self.HasItemId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MailAttachmentItem self = (com.norbelio.common.proto.client.MailAttachmentItem)o;

			if(self == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ItemId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ItemId on a nil value");
				}
			}

			// Pushes the item id value; it reads as the field's default when HasItemId is false.
			LuaScriptMgr.Push(L, self.ItemId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasItemCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MailAttachmentItem self = (com.norbelio.common.proto.client.MailAttachmentItem)o;

			if (self == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasItemCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasItemCount on a nil value");
				}
			}

			// Presence flag for the item count field.
			LuaScriptMgr.Push(L, self.HasItemCount);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MailAttachmentItem self = (com.norbelio.common.proto.client.MailAttachmentItem)o;

			if(self == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ItemCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ItemCount on a nil value");
				}
			}

			// Pushes the item count value; it reads as the field's default when HasItemCount is
			// false.
			LuaScriptMgr.Push(L, self.ItemCount);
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
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MailAttachmentItem self = (com.norbelio.common.proto.client.MailAttachmentItem)o;

			if (self == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsInitialized");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsInitialized on a nil value");
				}
			}

			// Pushes the message's IsInitialized flag, which reports whether all required fields
			// are present.
			LuaScriptMgr.Push(L, self.IsInitialized);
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
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MailAttachmentItem self = (com.norbelio.common.proto.client.MailAttachmentItem)o;

			if (self == null)
			{
				LuaTypes t = LuaDLL.lua_type(L, 1);

				if (t == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SerializedSize");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SerializedSize on a nil value");
				}
			}

			// Pushes the number of bytes the message occupies when serialized, as computed by the
			// message itself.
			LuaScriptMgr.Push(L, self.SerializedSize);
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
			// Demands exactly two stack values, the message and an output stream; any other count
			// fails here before either object is read.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetNetObjectSelf reads slot 1 as the instance, checked against the given full type
			// name.
			com.norbelio.common.proto.client.MailAttachmentItem obj = (com.norbelio.common.proto.client.MailAttachmentItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.MailAttachmentItem");
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			obj.WriteTo(arg0);
			// Serialization goes into the caller's stream and nothing is pushed, so the call
			// returns no results to Lua.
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
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.MailAttachmentItem obj = (com.norbelio.common.proto.client.MailAttachmentItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.MailAttachmentItem");
			// The hash comes from the message's own GetHashCode and is pushed as a Lua number.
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
			// The as-cast turns a nil or wrong-typed first argument into null instead of throwing.
			com.norbelio.common.proto.client.MailAttachmentItem obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.MailAttachmentItem;
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// When obj is null, the result is true only if the second argument is also null:
			// Equals(nil, nil) gives true and Equals(nil, msg) gives false. Otherwise the
			// message's own Equals decides.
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

	/// <summary>
	/// Overloads are picked by argument count first, then by the Lua-side type of each argument, in
	/// the order written here; the first matching branch wins.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseFrom(IntPtr L)
	{
		try
		{
		// lua_gettop gives the argument count. For example, ParseFrom(bytes) gives 1 and tries
		// only the four one-argument branches, while ParseFrom(bytes, registry) gives 2 and tries
		// only the four two-argument branches.
		int count = LuaDLL.lua_gettop(L);

		// CheckTypes is given the first slot to test and one expected type for each argument,
		// tested in order from that slot.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MailAttachmentItem o = com.norbelio.common.proto.client.MailAttachmentItem.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MailAttachmentItem o = com.norbelio.common.proto.client.MailAttachmentItem.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// A byte array is read with GetArrayNumber<byte>, not GetLuaObject as in the other
			// branches.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			com.norbelio.common.proto.client.MailAttachmentItem o = com.norbelio.common.proto.client.MailAttachmentItem.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MailAttachmentItem o = com.norbelio.common.proto.client.MailAttachmentItem.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			// Two-argument forms pair each input kind with an ExtensionRegistry taken from slot 2.
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.MailAttachmentItem o = com.norbelio.common.proto.client.MailAttachmentItem.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.MailAttachmentItem o = com.norbelio.common.proto.client.MailAttachmentItem.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.MailAttachmentItem o = com.norbelio.common.proto.client.MailAttachmentItem.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.MailAttachmentItem o = com.norbelio.common.proto.client.MailAttachmentItem.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Reached for zero, three or more arguments, or for argument types that match no
			// branch above.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.MailAttachmentItem.ParseFrom");
		}

		// Returns no results after the error path.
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
		int count = LuaDLL.lua_gettop(L);

		// Chooses only by count, with no type probing; GetNetObject's own type check decides
		// whether slot 1 is acceptable as a Stream.
		if (count == 1)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			com.norbelio.common.proto.client.MailAttachmentItem o = com.norbelio.common.proto.client.MailAttachmentItem.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			// The two-argument form also reads an ExtensionRegistry from slot 2, checked by
			// GetNetObject.
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.MailAttachmentItem o = com.norbelio.common.proto.client.MailAttachmentItem.ParseDelimitedFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Zero arguments, or three or more, land here.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.MailAttachmentItem.ParseDelimitedFrom");
		}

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
		// Static call: with 0 arguments it returns an empty builder, and with 1 it returns a
		// builder starting from the given message. This method has no try/catch, so exceptions
		// here do not go through SetPendingException.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			com.norbelio.common.proto.client.MailAttachmentItem.Builder o = com.norbelio.common.proto.client.MailAttachmentItem.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1)
		{
			// The prototype message is read from slot 1 with a type check against the message
			// type.
			com.norbelio.common.proto.client.MailAttachmentItem arg0 = (com.norbelio.common.proto.client.MailAttachmentItem)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.MailAttachmentItem));
			com.norbelio.common.proto.client.MailAttachmentItem.Builder o = com.norbelio.common.proto.client.MailAttachmentItem.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Two or more arguments land here.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.MailAttachmentItem.CreateBuilder");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			// Exactly one argument, the message itself, is required.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.MailAttachmentItem obj = (com.norbelio.common.proto.client.MailAttachmentItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.MailAttachmentItem");
			// The builder starts from this message's current field values and is pushed as a .NET
			// object.
			com.norbelio.common.proto.client.MailAttachmentItem.Builder o = obj.ToBuilder();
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
			com.norbelio.common.proto.client.MailAttachmentItem obj = (com.norbelio.common.proto.client.MailAttachmentItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.MailAttachmentItem");
			// Returns a builder for the same message type that starts empty, unlike ToBuilder,
			// which starts from this instance's values.
			com.norbelio.common.proto.client.MailAttachmentItem.Builder o = obj.CreateBuilderForType();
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
