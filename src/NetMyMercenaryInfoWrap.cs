/*
 * Exposes the MyMercenaryInfo Protocol Buffers message to Lua scripts as a library named
 * NetMyMercenaryInfo. Register builds one table of callable methods and one of read-only fields,
 * then hands both to LuaScriptMgr.RegisterLib together with the message type. Every callback
 * follows the Lua C-function convention: it reads arguments from the Lua stack L, pushes its
 * results, and returns how many values it pushed. Instance getters take the message from stack
 * slot 1 and raise a Lua error when it is missing. Most callbacks catch .NET exceptions and pass
 * them to SetPendingException instead of letting them unwind through the native Lua call. Lua code
 * cannot construct a message directly; new messages come from ParseFrom, ParseDelimitedFrom or the
 * builder methods.
 */
using System;
using LuaInterface;

public class NetMyMercenaryInfoWrap
{
	public static void Register(IntPtr L)
	{
		// Each LuaMethod pairs the name Lua code calls with its callback. "New" is mapped to
		// _CreateNetMyMercenaryInfo, which only raises an error, so calling New from Lua always
		// fails.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("WriteTo", WriteTo),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("Equals", Equals),
			new LuaMethod("ParseFrom", ParseFrom),
			new LuaMethod("ParseDelimitedFrom", ParseDelimitedFrom),
			new LuaMethod("CreateBuilder", CreateBuilder),
			new LuaMethod("ToBuilder", ToBuilder),
			new LuaMethod("CreateBuilderForType", CreateBuilderForType),
			new LuaMethod("New", _CreateNetMyMercenaryInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every entry passes null as its setter, so all of these fields are read-only from Lua.
		// The three *FieldNumber entries and DefaultInstance need no message; the others read from
		// the message passed as self.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("OwnedCardIdFieldNumber", get_OwnedCardIdFieldNumber, null),
			new LuaField("SendTimeFieldNumber", get_SendTimeFieldNumber, null),
			new LuaField("EmployGoldFieldNumber", get_EmployGoldFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasOwnedCardId", get_HasOwnedCardId, null),
			new LuaField("OwnedCardId", get_OwnedCardId, null),
			new LuaField("HasSendTime", get_HasSendTime, null),
			new LuaField("SendTime", get_SendTime, null),
			new LuaField("HasEmployGold", get_HasEmployGold, null),
			new LuaField("EmployGold", get_EmployGold, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// Binds both tables under the global name NetMyMercenaryInfo to the message type. The last
		// argument names GeneratedMessageLite<MyMercenaryInfo, Builder> as the base type for the
		// registration.
		LuaScriptMgr.RegisterLib(L, "NetMyMercenaryInfo", typeof(com.norbelio.common.proto.client.MyMercenaryInfo), methods, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.MyMercenaryInfo, com.norbelio.common.proto.client.MyMercenaryInfo.Builder>));
	}

	/// <summary>
	/// Cached Type object that GetClassType pushes, so no typeof lookup is repeated on each call.
	/// </summary>
	static Type classType = typeof(com.norbelio.common.proto.client.MyMercenaryInfo);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetMyMercenaryInfo(IntPtr L)
	{
		// In standard Lua, luaL_error raises the error and does not return. The return 0 that
		// follows only satisfies the C# compiler.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.MyMercenaryInfo class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the Type itself as a single return value, so Lua code can obtain the wrapped .NET
		// type without holding a message instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OwnedCardIdFieldNumber(IntPtr L)
	{
		try
		{
			// Pushes the constant 1 without reading any argument. This is the value Lua sees as
			// OwnedCardIdFieldNumber.
			LuaScriptMgr.Push(L, 1);
			return 1;
		}
		catch (Exception e)
		{
			// The exception is handed to the interpreter here instead of being thrown across the
			// native boundary. Returning 0 means no value is pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SendTimeFieldNumber(IntPtr L)
	{
		try
		{
			// Constant 2, exposed as SendTimeFieldNumber. Like the other field-number getters, it
			// ignores the stack.
			LuaScriptMgr.Push(L, 2);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EmployGoldFieldNumber(IntPtr L)
	{
		try
		{
			// Constant 3, exposed as EmployGoldFieldNumber.
			LuaScriptMgr.Push(L, 3);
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
			// Reads the static default instance, so no self argument is needed and none is
			// checked.
			LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.MyMercenaryInfo.DefaultInstance);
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
			// Slot 1 holds the receiver of a property access such as msg.DefaultInstanceForType.
			// If it holds some other .NET type, the cast throws InvalidCastException, which the
			// catch below passes on as a pending exception.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MyMercenaryInfo o = (com.norbelio.common.proto.client.MyMercenaryInfo)obj;

			// A null receiver gets one of two messages. A table in slot 1 means the name was
			// looked up on a Lua table that is not a wrapped message, which gives "unknown member
			// name". Any other value, such as nil, gives the nil-index message. Since luaL_error
			// does not return, the dereference below is not reached with a null receiver.
			if ((object)o == null)
			{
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

			// Pushes the type's default instance as seen from this message's instance rather than
			// through the static.
			LuaScriptMgr.PushObject(L, o.DefaultInstanceForType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasOwnedCardId(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MyMercenaryInfo o = (com.norbelio.common.proto.client.MyMercenaryInfo)obj;

			if ((object)o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasOwnedCardId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasOwnedCardId on a nil value");
				}
			}

			// Pushed as a Lua boolean. Under Protocol Buffers rules it tells whether OwnedCardId
			// was present, which the value getter alone cannot show.
			LuaScriptMgr.Push(L, o.HasOwnedCardId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OwnedCardId(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MyMercenaryInfo o = (com.norbelio.common.proto.client.MyMercenaryInfo)obj;

			if ((object)o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name OwnedCardId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index OwnedCardId on a nil value");
				}
			}

			// An unset optional field still yields its default value here, so check HasOwnedCardId
			// to tell "absent" from "set to the default".
			LuaScriptMgr.Push(L, o.OwnedCardId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasSendTime(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MyMercenaryInfo o = (com.norbelio.common.proto.client.MyMercenaryInfo)obj;

			if ((object)o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasSendTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasSendTime on a nil value");
				}
			}

			// Same null-receiver handling as the other getters. This one reports whether SendTime
			// was set.
			LuaScriptMgr.Push(L, o.HasSendTime);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SendTime(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MyMercenaryInfo o = (com.norbelio.common.proto.client.MyMercenaryInfo)obj;

			if ((object)o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SendTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SendTime on a nil value");
				}
			}

			// Push selects the overload that matches SendTime's declared type. As with
			// OwnedCardId, an unset field still returns its default.
			LuaScriptMgr.Push(L, o.SendTime);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasEmployGold(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MyMercenaryInfo o = (com.norbelio.common.proto.client.MyMercenaryInfo)obj;

			if ((object)o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasEmployGold");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasEmployGold on a nil value");
				}
			}

			// Reports whether EmployGold was set. Pair it with the EmployGold getter to tell an
			// explicit default apart from no value.
			LuaScriptMgr.Push(L, o.HasEmployGold);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EmployGold(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MyMercenaryInfo o = (com.norbelio.common.proto.client.MyMercenaryInfo)obj;

			if ((object)o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name EmployGold");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index EmployGold on a nil value");
				}
			}

			// Returns the default when unset, so Lua callers needing that distinction must read
			// HasEmployGold first.
			LuaScriptMgr.Push(L, o.EmployGold);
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
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MyMercenaryInfo o = (com.norbelio.common.proto.client.MyMercenaryInfo)obj;

			if ((object)o == null)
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

			// In Protocol Buffers, IsInitialized is true when every required field is set. A false
			// result warns that serialization may reject the message.
			LuaScriptMgr.Push(L, o.IsInitialized);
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
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MyMercenaryInfo o = (com.norbelio.common.proto.client.MyMercenaryInfo)obj;

			if ((object)o == null)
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

			// SerializedSize is the number of bytes WriteTo would emit for this message, which Lua
			// code can use to size a buffer ahead of time.
			LuaScriptMgr.Push(L, o.SerializedSize);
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
			// Expects exactly two stack values: the message as self and an ICodedOutputStream. Any
			// other count raises a Lua error before anything is written.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetNetObjectSelf receives the type name so it can report a wrong or missing self by
			// name.
			com.norbelio.common.proto.client.MyMercenaryInfo obj = (com.norbelio.common.proto.client.MyMercenaryInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.MyMercenaryInfo");
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			// WriteTo returns nothing, so the callback returns 0 and Lua receives no value.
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
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.MyMercenaryInfo obj = (com.norbelio.common.proto.client.MyMercenaryInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.MyMercenaryInfo");
			// The hash comes from the message's own GetHashCode and is pushed as a Lua number.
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
			LuaScriptMgr.CheckArgsCount(L, 2);
			// This uses GetVarObject with `as`, unlike the other instance methods. A non-message
			// self therefore becomes null instead of raising a cast error.
			com.norbelio.common.proto.client.MyMercenaryInfo obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.MyMercenaryInfo;
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// With a null self, the result is true only when the other argument is null too. For
			// example, self nil and arg nil gives true, while self nil and arg a message gives
			// false. Otherwise the message's own Equals decides.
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
		// Overloads are chosen by argument count first, then by CheckTypes on each branch in
		// order, and the first match wins. For example, one byte[] argument skips the
		// ICodedInputStream and Stream branches and reaches the third. Reordering branches could
		// change which overload an argument that passes several checks ends up in.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MyMercenaryInfo o = com.norbelio.common.proto.client.MyMercenaryInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(global::System.IO.Stream)))
		{
			global::System.IO.Stream arg0 = (global::System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MyMercenaryInfo o = com.norbelio.common.proto.client.MyMercenaryInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// The byte array is obtained through GetArrayNumber<byte> rather than a plain cast
			// like the other argument kinds.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			com.norbelio.common.proto.client.MyMercenaryInfo o = com.norbelio.common.proto.client.MyMercenaryInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.MyMercenaryInfo o = com.norbelio.common.proto.client.MyMercenaryInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.MyMercenaryInfo o = com.norbelio.common.proto.client.MyMercenaryInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(global::System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			global::System.IO.Stream arg0 = (global::System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.MyMercenaryInfo o = com.norbelio.common.proto.client.MyMercenaryInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.MyMercenaryInfo o = com.norbelio.common.proto.client.MyMercenaryInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.MyMercenaryInfo o = com.norbelio.common.proto.client.MyMercenaryInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Reached for any count other than 1 or 2, or when no listed type combination matches,
			// such as a single plain number.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.MyMercenaryInfo.ParseFrom");
			return 0;
		}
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
		// Unlike ParseFrom, this chooses a branch by argument count alone. Each argument is then
		// fetched with GetNetObject against the one expected type. In Protocol Buffers, delimited
		// parsing reads a length prefix before the message bytes.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			// A single argument must be the source Stream.
			global::System.IO.Stream arg0 = (global::System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(global::System.IO.Stream));
			com.norbelio.common.proto.client.MyMercenaryInfo o = com.norbelio.common.proto.client.MyMercenaryInfo.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			// With two arguments, the second supplies an ExtensionRegistry for the parse.
			global::System.IO.Stream arg0 = (global::System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(global::System.IO.Stream));
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.MyMercenaryInfo o = com.norbelio.common.proto.client.MyMercenaryInfo.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Raised for zero arguments or more than two.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.MyMercenaryInfo.ParseDelimitedFrom");
			return 0;
		}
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
		// This callback has no try/catch, so exceptions from the calls below are not routed
		// through SetPendingException as they are in the other callbacks.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			// With no arguments, returns a builder holding no field values.
			com.norbelio.common.proto.client.MyMercenaryInfo.Builder o = com.norbelio.common.proto.client.MyMercenaryInfo.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1)
		{
			com.norbelio.common.proto.client.MyMercenaryInfo arg0 = (com.norbelio.common.proto.client.MyMercenaryInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.MyMercenaryInfo));
			// With one message argument, the returned builder starts from that message's field
			// values.
			com.norbelio.common.proto.client.MyMercenaryInfo.Builder o = com.norbelio.common.proto.client.MyMercenaryInfo.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.MyMercenaryInfo.CreateBuilder");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			// Only self is accepted. The builder comes from this message, while the message itself
			// stays unchanged.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.MyMercenaryInfo obj = (com.norbelio.common.proto.client.MyMercenaryInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.MyMercenaryInfo");
			com.norbelio.common.proto.client.MyMercenaryInfo.Builder o = obj.ToBuilder();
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
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.MyMercenaryInfo obj = (com.norbelio.common.proto.client.MyMercenaryInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.MyMercenaryInfo");
			// Unlike ToBuilder, the builder returned here is for the same message type but does
			// not start from this message's field values.
			com.norbelio.common.proto.client.MyMercenaryInfo.Builder o = obj.CreateBuilderForType();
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
