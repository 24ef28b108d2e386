/*
 * Exposes the protobuf message type RuneStuffInfo to Lua scripts under the library name
 * NetRuneStuffInfo. Register builds two tables, one of callable methods and one of read-only
 * properties, and passes both to LuaScriptMgr.RegisterLib together with the class and its generic
 * base type. Each entry in those tables must name one of the static callbacks below. Every
 * callback follows the Lua C function convention: it reads its arguments from the stack of state
 * L, calls the matching member on the message or its static API, pushes any result and returns how
 * many values it pushed. Most callbacks catch managed exceptions and hand them to
 * SetPendingException, returning zero results instead of letting the exception cross into native
 * Lua frames.
 */
using System;
using LuaInterface;

public class NetRuneStuffInfoWrap
{
	/// <summary>
	/// Cached Type object that GetClassType pushes, so a script can obtain the reflected type
	/// without holding an instance.
	/// </summary>
	private static System.Type classType = typeof(com.norbelio.common.proto.client.RuneStuffInfo);

	/// <summary>
	/// Run this once for a Lua state before any script touches NetRuneStuffInfo; it only describes
	/// bindings and creates no message instances.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each entry pairs the name a script calls with a static callback below. New maps to a
		// callback that always raises an error, so scripts obtain instances only through parsing,
		// DefaultInstance or builders.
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
			new LuaMethod("New", _CreateNetRuneStuffInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every property has a getter and a null setter, so all of them are read-only from Lua.
		// The field-number getters and DefaultInstance ignore the stack, while the other getters
		// read the message from slot 1.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ItemIdFieldNumber", get_ItemIdFieldNumber, null),
			new LuaField("RankFieldNumber", get_RankFieldNumber, null),
			new LuaField("ExpFieldNumber", get_ExpFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasItemId", get_HasItemId, null),
			new LuaField("ItemId", get_ItemId, null),
			new LuaField("HasRank", get_HasRank, null),
			new LuaField("Rank", get_Rank, null),
			new LuaField("HasExp", get_HasExp, null),
			new LuaField("Exp", get_Exp, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// The final argument is the base type GeneratedMessageLite closed over RuneStuffInfo and
		// its Builder, passed alongside the class itself and the two tables.
		LuaScriptMgr.RegisterLib(L, "NetRuneStuffInfo", typeof(com.norbelio.common.proto.client.RuneStuffInfo), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.RuneStuffInfo, com.norbelio.common.proto.client.RuneStuffInfo.Builder>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetRuneStuffInfo(IntPtr L)
	{
		// Any call to NetRuneStuffInfo.New ends here with a Lua error naming the class.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.RuneStuffInfo class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type itself, not an instance, and reports one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemIdFieldNumber(IntPtr L)
	{
		try
		{
			// Pushes the literal field number for ItemId without reading the stack, so the result
			// is 2 whatever the script passes; the Rank and Exp getters below do the same with 4
			// and 5.
			LuaScriptMgr.Push(L, 2);
			return 1;
		}
		catch (Exception e)
		{
			// Storing the exception instead of rethrowing keeps it from unwinding through native
			// Lua code; returning 0 means the script receives no value. Every catch block in this
			// file follows the same pattern.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RankFieldNumber(IntPtr L)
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ExpFieldNumber(IntPtr L)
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultInstance(IntPtr L)
	{
		try
		{
			// Reads the static DefaultInstance, so no receiver is needed and slot 1 is never
			// inspected.
			LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.RuneStuffInfo.DefaultInstance);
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
			// The receiver from slot 1 is cast without a type test. Null passes the cast, but a
			// slot holding some other managed object throws InvalidCastException, which the catch
			// below turns into a pending exception.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.RuneStuffInfo obj = (com.norbelio.common.proto.client.RuneStuffInfo)o;

			// A null receiver produces a Lua-style message. If slot 1 is a table, the script
			// indexed a name the wrapper does not know; any other value, such as nil, is reported
			// as indexing a nil value. Every instance getter below repeats this check.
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

			// Reads the default through the instance, unlike get_DefaultInstance, which needs no
			// receiver.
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
	static int get_HasItemId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.RuneStuffInfo obj = (com.norbelio.common.proto.client.RuneStuffInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasItemId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasItemId on a nil value");
				}
			}

			// Protobuf's Has flag tells whether ItemId was set on this message, which lets a
			// script tell an explicit value apart from the default returned when the field is
			// unset.
			LuaScriptMgr.Push(L, obj.HasItemId);
			return 1;
		}
		catch (Exception e)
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
			com.norbelio.common.proto.client.RuneStuffInfo obj = (com.norbelio.common.proto.client.RuneStuffInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ItemId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ItemId on a nil value");
				}
			}

			// Returns the field's value even when HasItemId is false, so a script that needs to
			// detect an unset field should check HasItemId first.
			LuaScriptMgr.Push(L, obj.ItemId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasRank(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.RuneStuffInfo obj = (com.norbelio.common.proto.client.RuneStuffInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasRank");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasRank on a nil value");
				}
			}

			// Same receiver check and push as HasItemId, applied to the Rank field.
			LuaScriptMgr.Push(L, obj.HasRank);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Rank(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.RuneStuffInfo obj = (com.norbelio.common.proto.client.RuneStuffInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Rank");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Rank on a nil value");
				}
			}

			// Like ItemId, this yields the default value when HasRank is false.
			LuaScriptMgr.Push(L, obj.Rank);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasExp(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.RuneStuffInfo obj = (com.norbelio.common.proto.client.RuneStuffInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasExp");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasExp on a nil value");
				}
			}

			// Same receiver check and push as HasItemId, applied to the Exp field.
			LuaScriptMgr.Push(L, obj.HasExp);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Exp(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.RuneStuffInfo obj = (com.norbelio.common.proto.client.RuneStuffInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Exp");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Exp on a nil value");
				}
			}

			// Like ItemId, this yields the default value when HasExp is false.
			LuaScriptMgr.Push(L, obj.Exp);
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
			com.norbelio.common.proto.client.RuneStuffInfo obj = (com.norbelio.common.proto.client.RuneStuffInfo)o;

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

			// Protobuf's check that every required field of the message is set, pushed to Lua as a
			// boolean.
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
			com.norbelio.common.proto.client.RuneStuffInfo obj = (com.norbelio.common.proto.client.RuneStuffInfo)o;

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

			// SerializedSize is the number of bytes the message occupies when written, not
			// counting any length prefix.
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
	static int WriteTo(IntPtr L)
	{
		try
		{
			// Requires exactly two stack values: the message as self in slot 1 and the output
			// stream in slot 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetNetObjectSelf fetches the receiver from slot 1, and the full type name string is
			// passed for its receiver check.
			com.norbelio.common.proto.client.RuneStuffInfo obj = (com.norbelio.common.proto.client.RuneStuffInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.RuneStuffInfo");
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			// Writes into the caller's stream and pushes nothing, so the callback returns 0 and
			// the Lua call yields no values.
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
			com.norbelio.common.proto.client.RuneStuffInfo obj = (com.norbelio.common.proto.client.RuneStuffInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.RuneStuffInfo");
			// The hash comes from the message's own GetHashCode, so messages that compare equal
			// report the same number in Lua.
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
			// GetVarObject with an as-cast, instead of GetNetObjectSelf, lets a nil or foreign
			// self through as null rather than failing.
			com.norbelio.common.proto.client.RuneStuffInfo obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.RuneStuffInfo;
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// A null self equals only a null argument: Equals(nil, nil) gives true and Equals(nil,
			// msg) gives false. Otherwise the message's own Equals decides.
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
	/// ParseFrom picks an overload by argument count and runtime type, testing candidates in order;
	/// the first match wins.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseFrom(IntPtr L)
	{
		// The try wraps all branches, so parse exceptions from malformed input become pending
		// exceptions instead of Lua errors.
		try
		{
		// lua_gettop gives the number of arguments, which splits the branches into a one-argument
		// group and a two-argument group.
		int count = LuaDLL.lua_gettop(L);

		// One argument that passes the ICodedInputStream test is parsed as a coded stream, even if
		// a later Stream, byte[] or ByteString test would also accept it.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.RuneStuffInfo o = com.norbelio.common.proto.client.RuneStuffInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.RuneStuffInfo o = com.norbelio.common.proto.client.RuneStuffInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// Byte arrays are read with GetArrayNumber rather than GetLuaObject, converting the
			// Lua value into a managed byte[] before parsing.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			com.norbelio.common.proto.client.RuneStuffInfo o = com.norbelio.common.proto.client.RuneStuffInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.RuneStuffInfo o = com.norbelio.common.proto.client.RuneStuffInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			// In the two-argument forms the extension registry always comes second; CheckTypes
			// starts at slot 1 and tests the given types against consecutive slots.
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.RuneStuffInfo o = com.norbelio.common.proto.client.RuneStuffInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.RuneStuffInfo o = com.norbelio.common.proto.client.RuneStuffInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.RuneStuffInfo o = com.norbelio.common.proto.client.RuneStuffInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.RuneStuffInfo o = com.norbelio.common.proto.client.RuneStuffInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Reached for zero arguments, three or more, or when no type test passes.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.RuneStuffInfo.ParseFrom");
			return 0;
		}
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Only the argument count is checked here; the stream and registry types are enforced by
	/// GetNetObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseDelimitedFrom(IntPtr L)
	{
		try
		{
		// Delimited parsing reads a length prefix and then that many bytes, so repeated calls on
		// one stream read consecutive messages.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			// The single-argument form parses without an extension registry.
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			com.norbelio.common.proto.client.RuneStuffInfo o = com.norbelio.common.proto.client.RuneStuffInfo.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.RuneStuffInfo o = com.norbelio.common.proto.client.RuneStuffInfo.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Zero arguments, or three or more, end here.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.RuneStuffInfo.ParseDelimitedFrom");
			return 0;
		}
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// With no arguments this returns an empty builder; with one message argument the builder
	/// starts from that message's fields. Any other count raises a Lua error. There is no try/catch
	/// here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateBuilder(IntPtr L)
	{
		// Because there is no catch, a managed exception raised anywhere in this method is not
		// turned into a pending exception as it is in the other callbacks.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			com.norbelio.common.proto.client.RuneStuffInfo.Builder o = com.norbelio.common.proto.client.RuneStuffInfo.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1)
		{
			// GetNetObject checks slot 1 against RuneStuffInfo before the cast; the message is the
			// prototype for the new builder.
			com.norbelio.common.proto.client.RuneStuffInfo arg0 = (com.norbelio.common.proto.client.RuneStuffInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.RuneStuffInfo));
			com.norbelio.common.proto.client.RuneStuffInfo.Builder o = com.norbelio.common.proto.client.RuneStuffInfo.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.RuneStuffInfo.CreateBuilder");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			// Takes only self and returns a builder preloaded with this message's fields.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.RuneStuffInfo obj = (com.norbelio.common.proto.client.RuneStuffInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.RuneStuffInfo");
			com.norbelio.common.proto.client.RuneStuffInfo.Builder o = obj.ToBuilder();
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
			com.norbelio.common.proto.client.RuneStuffInfo obj = (com.norbelio.common.proto.client.RuneStuffInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.RuneStuffInfo");
			// Returns a new, empty builder of the same message type, without this instance's field
			// values, unlike ToBuilder above.
			com.norbelio.common.proto.client.RuneStuffInfo.Builder o = obj.CreateBuilderForType();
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
