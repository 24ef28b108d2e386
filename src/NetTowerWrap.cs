/*
 * Exposes a protocol-buffer message type to Lua scripts as the library "NetTower". Register pairs
 * Lua names with static callbacks and hands both tables to LuaScriptMgr.RegisterLib. Each callback
 * gets the Lua state pointer, reads its arguments from the Lua stack, calls the matching member of
 * the message type, pushes any result back and returns how many values it pushed. Most callbacks
 * wrap this in a try block that stores a thrown exception with SetPendingException and returns
 * zero results. The only shared state is the cached classType, and every field is read-only from
 * Lua.
 */
using System;
using LuaInterface;

public class NetTowerWrap
{
	/// <summary>
	/// Must run once against a Lua state before scripts can use NetTower; each callback it installs
	/// expects that same kind of state pointer.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Lua-visible method names mapped to the callbacks below. "New" is mapped to a callback
		// that always raises an error, so scripts get instances from ParseFrom,
		// ParseDelimitedFrom, DefaultInstance or a builder instead.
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
			new LuaMethod("New", _CreateNetTower),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every entry passes null as its setter, so Lua can read these properties but cannot
		// assign them. The FieldNumber getters and DefaultInstance ignore any receiver; the rest
		// read the message in stack slot 1.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("TimeFieldNumber", get_TimeFieldNumber, null),
			new LuaField("BestDemonTowerScoreFieldNumber", get_BestDemonTowerScoreFieldNumber, null),
			new LuaField("BestDemonTowerNodeFieldNumber", get_BestDemonTowerNodeFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasTime", get_HasTime, null),
			new LuaField("Time", get_Time, null),
			new LuaField("HasBestDemonTowerScore", get_HasBestDemonTowerScore, null),
			new LuaField("BestDemonTowerScore", get_BestDemonTowerScore, null),
			new LuaField("HasBestDemonTowerNode", get_HasBestDemonTowerNode, null),
			new LuaField("BestDemonTowerNode", get_BestDemonTowerNode, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// Passes the message's generic base type along with its own type, together with both
		// tables, when creating the library.
		LuaScriptMgr.RegisterLib(L, "NetTower", typeof(com.norbelio.common.proto.client.Tower), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.Tower, com.norbelio.common.proto.client.Tower.Builder>));
	}

	/// <summary>
	/// Computed once and pushed by GetClassType, so Lua gets the same Type object on every call.
	/// </summary>
	static Type classType = typeof(com.norbelio.common.proto.client.Tower);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetTower(IntPtr L)
	{
		// Called as NetTower.New(...), this always fails with a Lua error and never builds an
		// object.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.Tower class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// One value is pushed, so the callback returns 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TimeFieldNumber(IntPtr L)
	{
		try
		{
			// The literal 1 is pushed without reading any message, so the getter works whether or
			// not a receiver is passed.
			LuaScriptMgr.Push(L, 1);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BestDemonTowerScoreFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 2);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BestDemonTowerNodeFieldNumber(IntPtr L)
	{
		try
		{
			// The constant 14 is pushed as written. Any change here must be copied by hand into
			// this line, because nothing reads it from the message type.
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
	static int get_DefaultInstance(IntPtr L)
	{
		try
		{
			// Static property: the same default message is pushed however the getter is reached,
			// with no receiver check.
			LuaScriptMgr.PushObject(L, (com.norbelio.common.proto.client.Tower.DefaultInstance));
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
			// Slot 1 holds the receiver. If it isn't a message of this type the cast yields null
			// or throws, and a throw reaches the catch below.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Tower o = (com.norbelio.common.proto.client.Tower)obj;
			// A null receiver is reported as a Lua error. The wording depends on what slot 1
			// holds: a table means the name wasn't found on it, and anything else reads as
			// indexing nil.
			if(o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if(types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name DefaultInstanceForType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index DefaultInstanceForType on a nil value");
				}
			}
			// Reads the instance's default, as opposed to the static DefaultInstance above.
			LuaScriptMgr.PushObject(L, (o.DefaultInstanceForType));
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasTime(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Tower o = (com.norbelio.common.proto.client.Tower)obj;
			if(o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if(types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasTime on a nil value");
				}
			}
			// The Has getters tell Lua whether the field was set on this message, so a script can
			// tell an explicit value apart from the default that the plain getter returns.
			LuaScriptMgr.Push(L, (o.HasTime));
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Time(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Tower o = (com.norbelio.common.proto.client.Tower)obj;
			if(o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if(types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Time");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Time on a nil value");
				}
			}
			// Pushes the Time value whether or not HasTime is true, so check HasTime first if an
			// unset field matters.
			LuaScriptMgr.Push(L, (o.Time));
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasBestDemonTowerScore(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Tower o = (com.norbelio.common.proto.client.Tower)obj;
			if(o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if(types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasBestDemonTowerScore");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasBestDemonTowerScore on a nil value");
				}
			}
			LuaScriptMgr.Push(L, (o.HasBestDemonTowerScore));
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BestDemonTowerScore(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Tower o = (com.norbelio.common.proto.client.Tower)obj;
			if(o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if(types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name BestDemonTowerScore");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index BestDemonTowerScore on a nil value");
				}
			}
			// Same receiver check as the getters above; the score is pushed even when
			// HasBestDemonTowerScore is false.
			LuaScriptMgr.Push(L, (o.BestDemonTowerScore));
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasBestDemonTowerNode(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Tower o = (com.norbelio.common.proto.client.Tower)obj;
			if(o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if(types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasBestDemonTowerNode");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasBestDemonTowerNode on a nil value");
				}
			}
			LuaScriptMgr.Push(L, (o.HasBestDemonTowerNode));
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BestDemonTowerNode(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Tower o = (com.norbelio.common.proto.client.Tower)obj;
			if(o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if(types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name BestDemonTowerNode");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index BestDemonTowerNode on a nil value");
				}
			}
			// Whatever object the message holds for this field is pushed; Lua receives that value
			// or wrapper, not a copy made here.
			LuaScriptMgr.Push(L, (o.BestDemonTowerNode));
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
			com.norbelio.common.proto.client.Tower o = (com.norbelio.common.proto.client.Tower)obj;
			if(o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if(types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsInitialized");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsInitialized on a nil value");
				}
			}
			// Pushes the result of the message's own IsInitialized property; nothing is checked on
			// the Lua side.
			LuaScriptMgr.Push(L, (o.IsInitialized));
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
			com.norbelio.common.proto.client.Tower o = (com.norbelio.common.proto.client.Tower)obj;
			if(o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if(types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SerializedSize");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SerializedSize on a nil value");
				}
			}
			// Reports the byte size the message gives when it is written. Use it to size a buffer
			// before calling WriteTo.
			LuaScriptMgr.Push(L, (o.SerializedSize));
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
			// Exactly two stack values are expected: the message as self and the output stream.
			// Any other count fails here.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Slot 1 is taken as the receiver, so Lua must call this with colon syntax
			// (msg:WriteTo(stream)).
			com.norbelio.common.proto.client.Tower obj = (com.norbelio.common.proto.client.Tower)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.Tower");
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			obj.WriteTo(arg0);
			// The bytes go into the stream passed by the caller and nothing is pushed, so the
			// callback returns 0.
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
			// Only the receiver is expected; the hash comes from the message's own GetHashCode.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.Tower obj = (com.norbelio.common.proto.client.Tower)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.Tower");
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
			// Uses "as" rather than a hard cast, so a slot-1 value of another type becomes null
			// instead of throwing.
			com.norbelio.common.proto.client.Tower obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.Tower;
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// When slot 1 holds no message, the result is true only if slot 2 is also nil. For
			// example, Equals(nil, nil) gives true and Equals(nil, msg) gives false. Otherwise the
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseFrom(IntPtr L)
	{
		try
		{
		// Chooses a ParseFrom overload from the argument count, then tests the types in order; the
		// first branch that matches wins.
		int count = LuaDLL.lua_gettop(L);

		// The coded input stream is tested before System.IO.Stream. If the ordering changes, an
		// argument that fits both checks would be sent to a different overload.
		if(count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Tower o = com.norbelio.common.proto.client.Tower.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Tower o = com.norbelio.common.proto.client.Tower.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// A byte array argument is read through GetArrayNumber<byte>, which takes each element
			// as a number.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			com.norbelio.common.proto.client.Tower o = com.norbelio.common.proto.client.Tower.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Tower o = com.norbelio.common.proto.client.Tower.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			// The two-argument forms pair each data source with an extension registry in slot 2,
			// in the same source order as the one-argument forms, except that the byte-array
			// pairing is tested last.
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.Tower o = com.norbelio.common.proto.client.Tower.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.Tower o = com.norbelio.common.proto.client.Tower.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.Tower o = com.norbelio.common.proto.client.Tower.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.Tower o = com.norbelio.common.proto.client.Tower.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// Reached when no branch matched, for example with zero arguments or three arguments; it
		// raises a Lua error naming the method.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.Tower.ParseFrom");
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

		// Unlike ParseFrom, this chooses only by count. The slots are converted with GetNetObject
		// against the expected types rather than tested first.
		if(count == 1 )
		{
			// Slot 1 must be a Stream. The message is parsed from the delimited data read from it.
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			com.norbelio.common.proto.client.Tower o = com.norbelio.common.proto.client.Tower.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2)
		{
			// The two-argument form also passes an extension registry from slot 2 to the parser.
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.Tower o = com.norbelio.common.proto.client.Tower.ParseDelimitedFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.Tower.ParseDelimitedFrom");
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
		// Has no try block: an exception from the calls below is not stored with
		// SetPendingException the way the other callbacks do it.
		int count = LuaDLL.lua_gettop(L);

		// With no arguments, the builder starts from an empty message.
		if(count == 0)
		{
			com.norbelio.common.proto.client.Tower.Builder o = com.norbelio.common.proto.client.Tower.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 1)
		{
			// With one argument, slot 1 must be a message of this type, and the builder is created
			// from it through CreateBuilder(arg0).
			com.norbelio.common.proto.client.Tower arg0 = (com.norbelio.common.proto.client.Tower)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.Tower));
			com.norbelio.common.proto.client.Tower.Builder o = com.norbelio.common.proto.client.Tower.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// Counts above one end here with a Lua error.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.Tower.CreateBuilder");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			// Only the receiver is expected; ToBuilder is called on that message and the builder
			// it returns is pushed.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.Tower obj = (com.norbelio.common.proto.client.Tower)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.Tower");
			com.norbelio.common.proto.client.Tower.Builder o = obj.ToBuilder();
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
			com.norbelio.common.proto.client.Tower obj = (com.norbelio.common.proto.client.Tower)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.Tower");
			// Calls CreateBuilderForType on the receiver and pushes the builder it returns, which
			// makes it an instance-method route to a builder for this type.
			com.norbelio.common.proto.client.Tower.Builder o = obj.CreateBuilderForType();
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
