/*
 * Exposes the protocol-buffer message type GuildLog to Lua scripts under the global name
 * NetGuildLog. Register builds two tables, one of callable functions and one of read-only
 * properties, and passes both to LuaScriptMgr.RegisterLib; after that, the Lua side reaches each
 * C# callback below through those entries. Every callback takes the raw Lua state, reads its
 * arguments from the Lua stack, calls the matching GuildLog member and pushes the result back.
 * Messages can only come from ParseFrom, ParseDelimitedFrom, DefaultInstance or a builder, because
 * New raises an error. Most callbacks catch .NET exceptions and hand them to the Lua manager as a
 * pending exception.
 */
using System;
using LuaInterface;

public class NetGuildLogWrap
{
	/// <summary>
	/// Cached Type of the wrapped message, pushed to Lua by GetClassType.
	/// </summary>
	private static Type classType = typeof(com.norbelio.common.proto.client.GuildLog);

	/// <summary>
	/// Must run for a Lua state before any script uses NetGuildLog. The strings in both tables are
	/// the keys scripts use, so renaming an entry changes the Lua-facing API.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Functions callable from Lua. ParseFrom, ParseDelimitedFrom and CreateBuilder take no
		// receiver, while WriteTo, GetHashCode, ToBuilder and CreateBuilderForType expect the
		// message as argument 1.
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
			new LuaMethod("New", _CreateNetGuildLog),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a null setter, so Lua can read these values but not
		// assign them. The five FieldNumber entries and DefaultInstance read no instance; the rest
		// read from the message passed as argument 1.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("LogTimeFieldNumber", get_LogTimeFieldNumber, null),
			new LuaField("LogTypeFieldNumber", get_LogTypeFieldNumber, null),
			new LuaField("Param1FieldNumber", get_Param1FieldNumber, null),
			new LuaField("Param2FieldNumber", get_Param2FieldNumber, null),
			new LuaField("Param3FieldNumber", get_Param3FieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasLogTime", get_HasLogTime, null),
			new LuaField("LogTime", get_LogTime, null),
			new LuaField("HasLogType", get_HasLogType, null),
			new LuaField("LogType", get_LogType, null),
			new LuaField("HasParam1", get_HasParam1, null),
			new LuaField("Param1", get_Param1, null),
			new LuaField("HasParam2", get_HasParam2, null),
			new LuaField("Param2", get_Param2, null),
			new LuaField("HasParam3", get_HasParam3, null),
			new LuaField("Param3", get_Param3, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// The last argument names GeneratedMessageLite<GuildLog, GuildLog.Builder> as the base
		// type registered together with this library.
		LuaScriptMgr.RegisterLib(L, "NetGuildLog", typeof(com.norbelio.common.proto.client.GuildLog), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.GuildLog, com.norbelio.common.proto.client.GuildLog.Builder>));
	}

	/// <summary>
	/// The attribute marks each callback as invoked from native Lua code, which ahead-of-time
	/// compiled Mono platforms need for static methods handed to native code. Each callback returns
	/// the number of values it left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateNetGuildLog(IntPtr L)
	{
		// Calling NetGuildLog.New always fails. A message has to come from a parser or
		// DefaultInstance, or be built through CreateBuilder.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.GuildLog class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached classType as the single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Pushes the literal 1, the field number of LogTime. The four getters that follow push 2 to 5
	/// for LogType, Param1, Param2 and Param3. These are fixed literals, so they must be kept in
	/// step with the message definition by hand.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LogTimeFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 1);
			return 1;
		}
		catch (Exception e)
		{
			// Stores the exception with the Lua manager instead of letting it unwind into native
			// code, and reports zero results. Every catch block below follows the same pattern.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LogTypeFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 2);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Param1FieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 3);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Param2FieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 4);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Param3FieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 5);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DefaultInstance(IntPtr L)
	{
		try
		{
			// Static shared default message with every field unset. No instance argument is read.
			LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.GuildLog.DefaultInstance);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DefaultInstanceForType(IntPtr L)
	{
		try
		{
			// Argument 1 is the message the property was read on. A null result is handled below.
			// Any other non-GuildLog .NET object makes the cast throw, and the catch turns that
			// into a pending exception.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildLog obj = (com.norbelio.common.proto.client.GuildLog)o;

			// The error text depends on what argument 1 actually is. A Lua table means the member
			// was looked up on a table that lacks it; anything else is reported as a nil receiver.
			// luaL_error raises a Lua error instead of returning, which is why obj is dereferenced
			// after this block. Every instance getter below repeats this check.
			if (obj == null)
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

			// Instance counterpart of DefaultInstance, read through the given message.
			LuaScriptMgr.PushObject(L, obj.DefaultInstanceForType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HasLogTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildLog obj = (com.norbelio.common.proto.client.GuildLog)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasLogTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasLogTime on a nil value");
				}
			}

			// The Has getters report whether a field was set, so Lua can tell an explicitly set
			// default value from an absent field.
			LuaScriptMgr.Push(L, obj.HasLogTime);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LogTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildLog obj = (com.norbelio.common.proto.client.GuildLog)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name LogTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index LogTime on a nil value");
				}
			}

			// Returns the field's value even when HasLogTime is false; in that case it is the
			// field's default.
			LuaScriptMgr.Push(L, obj.LogTime);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HasLogType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildLog obj = (com.norbelio.common.proto.client.GuildLog)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasLogType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasLogType on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasLogType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LogType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildLog obj = (com.norbelio.common.proto.client.GuildLog)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name LogType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index LogType on a nil value");
				}
			}

			// The enum is cast to int so Lua receives a plain number. For example, an enum member
			// with value 3 arrives as 3, so Lua code compares against numeric constants rather
			// than enum names.
			LuaScriptMgr.Push(L, (int)obj.LogType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HasParam1(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildLog obj = (com.norbelio.common.proto.client.GuildLog)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasParam1");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasParam1 on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasParam1);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Param1(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildLog obj = (com.norbelio.common.proto.client.GuildLog)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Param1");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Param1 on a nil value");
				}
			}

			// Pushed through the Push overload that matches Param1's declared C# type. Param2 and
			// Param3 below work the same way.
			LuaScriptMgr.Push(L, obj.Param1);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HasParam2(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildLog obj = (com.norbelio.common.proto.client.GuildLog)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasParam2");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasParam2 on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasParam2);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Param2(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildLog obj = (com.norbelio.common.proto.client.GuildLog)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Param2");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Param2 on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Param2);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HasParam3(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildLog obj = (com.norbelio.common.proto.client.GuildLog)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasParam3");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasParam3 on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasParam3);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Param3(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildLog obj = (com.norbelio.common.proto.client.GuildLog)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Param3");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Param3 on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Param3);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsInitialized(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildLog obj = (com.norbelio.common.proto.client.GuildLog)o;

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

			// Comes from the message itself; the protocol-buffer library uses it to tell whether
			// all required fields are set.
			LuaScriptMgr.Push(L, obj.IsInitialized);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SerializedSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildLog obj = (com.norbelio.common.proto.client.GuildLog)o;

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

			// Size in bytes of the encoding that WriteTo emits for this message.
			LuaScriptMgr.Push(L, obj.SerializedSize);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WriteTo(IntPtr L)
	{
		try
		{
			// Exactly two arguments are expected, the receiver and the output stream;
			// CheckArgsCount rejects any other count.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Reads the receiver from argument 1. The type-name string identifies the expected
			// type.
			com.norbelio.common.proto.client.GuildLog obj = (com.norbelio.common.proto.client.GuildLog)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.GuildLog");
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			// Encodes the message into the stream supplied by the caller. Nothing is pushed, so
			// zero is also the result on success.
			obj.WriteTo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.GuildLog obj = (com.norbelio.common.proto.client.GuildLog)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.GuildLog");
			// Hash from GuildLog's own GetHashCode, pushed as a Lua number.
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Using GetVarObject with "as" leaves obj null both for nil and for a value that is
			// not a GuildLog, instead of throwing.
			com.norbelio.common.proto.client.GuildLog obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.GuildLog;
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// With a null obj, the result is true only when argument 2 is also null: Equals(nil,
			// nil) gives true and Equals(nil, msg) gives false. Otherwise GuildLog.Equals compares
			// the message with argument 2.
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ParseFrom(IntPtr L)
	{
		try
		{
		// The overload is chosen first by argument count, then by type checks tried in order, and
		// the first match wins. An object that passes two checks takes the earlier branch. For
		// example, a single byte[] fails the ICodedInputStream and Stream checks and is parsed
		// through the byte[] branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildLog o = com.norbelio.common.proto.client.GuildLog.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildLog o = com.norbelio.common.proto.client.GuildLog.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// Byte arrays are read with GetArrayNumber<byte> rather than by casting a fetched
			// object as in the other branches.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			com.norbelio.common.proto.client.GuildLog o = com.norbelio.common.proto.client.GuildLog.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			// ByteString is the protocol-buffer library's immutable byte sequence, fetched here as
			// a .NET object.
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildLog o = com.norbelio.common.proto.client.GuildLog.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.GuildLog o = com.norbelio.common.proto.client.GuildLog.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.GuildLog o = com.norbelio.common.proto.client.GuildLog.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.GuildLog o = com.norbelio.common.proto.client.GuildLog.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.GuildLog o = com.norbelio.common.proto.client.GuildLog.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// No branch matched, for example three arguments, or a single Lua number as argument
			// 1.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.GuildLog.ParseFrom");
		}

		return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ParseDelimitedFrom(IntPtr L)
	{
		try
		{
		// Delimited parsing reads a length prefix from the stream and then that many bytes of
		// message. Only the argument count chooses the overload here; no type checks are tried
		// first.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			com.norbelio.common.proto.client.GuildLog o = com.norbelio.common.proto.client.GuildLog.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			// Argument 2 is the ExtensionRegistry used to recognise extension fields while
			// parsing.
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.GuildLog o = com.norbelio.common.proto.client.GuildLog.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.GuildLog.ParseDelimitedFrom");
		}

		return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateBuilder(IntPtr L)
	{
		// Zero arguments give an empty builder. One argument gives a builder pre-filled from that
		// message, so CreateBuilder(msg) is the static form of msg:ToBuilder(). Any other count
		// raises an error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			com.norbelio.common.proto.client.GuildLog.Builder o = com.norbelio.common.proto.client.GuildLog.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1)
		{
			com.norbelio.common.proto.client.GuildLog arg0 = (com.norbelio.common.proto.client.GuildLog)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.GuildLog));
			com.norbelio.common.proto.client.GuildLog.Builder o = com.norbelio.common.proto.client.GuildLog.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.GuildLog.CreateBuilder");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.GuildLog obj = (com.norbelio.common.proto.client.GuildLog)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.GuildLog");
			// The builder starts with this message's field values, so a script can change some
			// fields and build a new message from it.
			com.norbelio.common.proto.client.GuildLog.Builder o = obj.ToBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateBuilderForType(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.GuildLog obj = (com.norbelio.common.proto.client.GuildLog)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.GuildLog");
			// Unlike ToBuilder, the returned builder starts empty; the receiver only selects the
			// message type.
			com.norbelio.common.proto.client.GuildLog.Builder o = obj.CreateBuilderForType();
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
