/*
 * Exposes the protocol-buffer message CompetitorActor to Lua scripts under the library name
 * NetCompetitorActor, as a set of static C# callbacks that each receive the Lua state pointer.
 * Register must run before any script uses the library: it pairs Lua-visible names with the
 * callbacks below and registers every field without a setter. Each callback reads its arguments
 * from the Lua stack, calls the matching member of the message, pushes any result and returns how
 * many values it pushed. Most callbacks catch exceptions and hand them to SetPendingException,
 * returning 0 instead of letting the exception cross into native code.
 */
using System;
using LuaInterface;

public class NetCompetitorActorWrap
{
	/// <summary>
	/// Cached Type handed back to Lua by GetClassType; it names the same type that Register passes
	/// to RegisterLib.
	/// </summary>
	private static Type classType = typeof(com.norbelio.common.proto.client.CompetitorActor);

	public static void Register(IntPtr L)
	{
		// Callable entries on the library table: the string is the Lua-visible name and need not
		// match the C# method, as with New mapping to _CreateNetCompetitorActor.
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
			new LuaMethod("New", _CreateNetCompetitorActor),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Read-only properties: the null third argument means no setter, so Lua cannot assign any
		// of these. The five FieldNumber entries return constants, DefaultInstance reads static
		// state, and the rest read from the value at stack slot 1.
		LuaField[] fields = new LuaField[] 
		{
			new LuaField("PlayerActorIdFieldNumber", get_PlayerActorIdFieldNumber, null),
			new LuaField("ActorIdFieldNumber", get_ActorIdFieldNumber, null),
			new LuaField("QualityFieldNumber", get_QualityFieldNumber, null),
			new LuaField("StarFieldNumber", get_StarFieldNumber, null),
			new LuaField("LevelFieldNumber", get_LevelFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasPlayerActorId", get_HasPlayerActorId, null),
			new LuaField("PlayerActorId", get_PlayerActorId, null),
			new LuaField("HasActorId", get_HasActorId, null),
			new LuaField("ActorId", get_ActorId, null),
			new LuaField("HasQuality", get_HasQuality, null),
			new LuaField("Quality", get_Quality, null),
			new LuaField("HasStar", get_HasStar, null),
			new LuaField("Star", get_Star, null),
			new LuaField("HasLevel", get_HasLevel, null),
			new LuaField("Level", get_Level, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// The final argument registers the message's generic base class, GeneratedMessageLite over
		// the message and its Builder, as the parent type for this library.
		LuaScriptMgr.RegisterLib(L, "NetCompetitorActor", typeof(com.norbelio.common.proto.client.CompetitorActor), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.CompetitorActor, com.norbelio.common.proto.client.CompetitorActor.Builder>));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a native callback of the LuaCSFunction delegate
	/// type, which ahead-of-time compiled runtimes need for static methods handed to native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNetCompetitorActor(IntPtr L)
	{
		// Lua's New always raises an error: messages are obtained through ParseFrom,
		// ParseDelimitedFrom or DefaultInstance, and builders through CreateBuilder, ToBuilder or
		// CreateBuilderForType, never through a constructor.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.CompetitorActor class does not have a constructor function");
		// Zero results, since nothing is pushed on this path.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type object itself as one result, so Lua can pass it on to APIs that
		// take a type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PlayerActorIdFieldNumber(IntPtr L)
	{
		try
		{
			// Field numbers are protobuf tag constants pushed directly: PlayerActorId is 1,
			// ActorId 2, Quality 3, Star 4 and Level 5. These identify fields in serialized bytes,
			// so they have to agree with the message's wire format; no receiver is read from the
			// stack.
			LuaScriptMgr.Push(L, 1);
			return 1;
		}
		catch (Exception e)
		{
			// The exception is parked with SetPendingException rather than thrown across the
			// native boundary; returning 0 tells Lua no value was pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ActorIdFieldNumber(IntPtr L)
	{
		try
		{
			// Tag constant 2 for ActorId; like the other FieldNumber getters it ignores the stack,
			// so it gives the same value whatever it is read from.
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
	private static int get_QualityFieldNumber(IntPtr L)
	{
		try
		{
			// Tag constant 3 for Quality.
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
	private static int get_StarFieldNumber(IntPtr L)
	{
		try
		{
			// Tag constant 4 for Star.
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
	private static int get_LevelFieldNumber(IntPtr L)
	{
		try
		{
			// Tag constant 5 for Level, the highest tag in this message.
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
	private static int get_DefaultInstance(IntPtr L)
	{
		try
		{
			// Static member, so no receiver is read; PushObject is used because the value is a
			// .NET object rather than a Lua number, string or boolean.
			LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.CompetitorActor.DefaultInstance);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DefaultInstanceForType(IntPtr L)
	{
		try
		{
			// Slot 1 holds the value the property is being read from.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			// A direct cast, not 'as': a non-null object of some other type throws
			// InvalidCastException, which the catch turns into a pending exception instead of the
			// error messages below.
			com.norbelio.common.proto.client.CompetitorActor obj = (com.norbelio.common.proto.client.CompetitorActor)o;

			// Null means slot 1 did not map to a message; the Lua type picks the message text,
			// 'unknown member name' for a table and the 'nil value' text for anything else, nil
			// included.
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

			// Read from the instance, unlike DefaultInstance, so a receiver in slot 1 is required
			// here.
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
	private static int get_HasPlayerActorId(IntPtr L)
	{
		try
		{
			// Same receiver lookup, cast and null checks as DefaultInstanceForType; each instance
			// getter below repeats this pattern with only the member name changed.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			com.norbelio.common.proto.client.CompetitorActor obj = (com.norbelio.common.proto.client.CompetitorActor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasPlayerActorId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasPlayerActorId on a nil value");
				}
			}

			// Has getters tell Lua whether the optional field was set; the value getter alone
			// cannot show this, since an unset field still reads as its default.
			LuaScriptMgr.Push(L, obj.HasPlayerActorId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PlayerActorId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			com.norbelio.common.proto.client.CompetitorActor obj = (com.norbelio.common.proto.client.CompetitorActor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name PlayerActorId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index PlayerActorId on a nil value");
				}
			}

			// Lua receives the stored value, or the field's default when HasPlayerActorId is
			// false; test Has first to tell the two apart.
			LuaScriptMgr.Push(L, obj.PlayerActorId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HasActorId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			com.norbelio.common.proto.client.CompetitorActor obj = (com.norbelio.common.proto.client.CompetitorActor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasActorId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasActorId on a nil value");
				}
			}

			// Presence flag for tag 2, pushed as a Lua boolean.
			LuaScriptMgr.Push(L, obj.HasActorId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ActorId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			com.norbelio.common.proto.client.CompetitorActor obj = (com.norbelio.common.proto.client.CompetitorActor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ActorId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ActorId on a nil value");
				}
			}

			// Value of tag 2, or its default when HasActorId is false.
			LuaScriptMgr.Push(L, obj.ActorId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HasQuality(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			com.norbelio.common.proto.client.CompetitorActor obj = (com.norbelio.common.proto.client.CompetitorActor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasQuality");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasQuality on a nil value");
				}
			}

			// Presence flag for tag 3.
			LuaScriptMgr.Push(L, obj.HasQuality);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Quality(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			com.norbelio.common.proto.client.CompetitorActor obj = (com.norbelio.common.proto.client.CompetitorActor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Quality");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Quality on a nil value");
				}
			}

			// Value of tag 3, or its default when HasQuality is false.
			LuaScriptMgr.Push(L, obj.Quality);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HasStar(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			com.norbelio.common.proto.client.CompetitorActor obj = (com.norbelio.common.proto.client.CompetitorActor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasStar");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasStar on a nil value");
				}
			}

			// Presence flag for tag 4.
			LuaScriptMgr.Push(L, obj.HasStar);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Star(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			com.norbelio.common.proto.client.CompetitorActor obj = (com.norbelio.common.proto.client.CompetitorActor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Star");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Star on a nil value");
				}
			}

			// Value of tag 4, or its default when HasStar is false.
			LuaScriptMgr.Push(L, obj.Star);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HasLevel(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			com.norbelio.common.proto.client.CompetitorActor obj = (com.norbelio.common.proto.client.CompetitorActor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasLevel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasLevel on a nil value");
				}
			}

			// Presence flag for tag 5.
			LuaScriptMgr.Push(L, obj.HasLevel);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Level(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			com.norbelio.common.proto.client.CompetitorActor obj = (com.norbelio.common.proto.client.CompetitorActor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Level");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
				}
			}

			// Value of tag 5, or its default when HasLevel is false.
			LuaScriptMgr.Push(L, obj.Level);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsInitialized(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			com.norbelio.common.proto.client.CompetitorActor obj = (com.norbelio.common.proto.client.CompetitorActor)o;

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

			// True when every required field of the message is present, as the protobuf runtime
			// defines it.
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
	private static int get_SerializedSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			com.norbelio.common.proto.client.CompetitorActor obj = (com.norbelio.common.proto.client.CompetitorActor)o;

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

			// Byte length of the encoded message without any length prefix, which can size a
			// buffer before calling WriteTo.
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
	private static int WriteTo(IntPtr L)
	{
		try
		{
			// Exactly two values are required, the message and the output stream; any other count
			// fails here and goes to the catch.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetNetObjectSelf fetches the receiver by type name, matching a Lua call written as
			// msg:WriteTo(stream).
			com.norbelio.common.proto.client.CompetitorActor obj = (com.norbelio.common.proto.client.CompetitorActor)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.CompetitorActor");
			// The stream argument must already be an ICodedOutputStream object; the encoded bytes
			// go into it.
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			obj.WriteTo(arg0);
			// WriteTo returns nothing, so zero results are reported to Lua.
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHashCode(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.CompetitorActor obj = (com.norbelio.common.proto.client.CompetitorActor)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.CompetitorActor");
			// Hash of the message itself, handed to Lua as a number.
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
	private static int Equals(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// 'as' yields null for a value of another type, so a wrong first argument does not
			// throw here.
			com.norbelio.common.proto.client.CompetitorActor obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.CompetitorActor;
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// With a null receiver the result is only whether the second value is null: for
			// example Equals(nil, nil) gives true and Equals(nil, msg) gives false.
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ParseFrom(IntPtr L)
	{
		try
		{
		// lua_gettop gives the number of arguments; only counts of 1 and 2 can match a branch
		// below.
		int count = LuaDLL.lua_gettop(L);

		// Overloads are chosen by argument count and then by the Lua-side type check, first match
		// wins. Keep ICodedInputStream ahead of Stream and byte[] ahead of ByteString in this
		// order, because moving a broader check earlier would send arguments to a different
		// ParseFrom overload.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			// CheckTypes has already confirmed the type, so GetLuaObject and a plain cast are
			// enough.
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.CompetitorActor obj = com.norbelio.common.proto.client.CompetitorActor.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.CompetitorActor obj = com.norbelio.common.proto.client.CompetitorActor.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// The byte array is read with GetArrayNumber of byte, not cast from GetLuaObject like
			// the other branches.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			com.norbelio.common.proto.client.CompetitorActor obj = com.norbelio.common.proto.client.CompetitorActor.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.CompetitorActor obj = com.norbelio.common.proto.client.CompetitorActor.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			// Two-argument forms take an ExtensionRegistry in slot 2, which the parser consults
			// for extension fields.
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.CompetitorActor obj = com.norbelio.common.proto.client.CompetitorActor.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.CompetitorActor obj = com.norbelio.common.proto.client.CompetitorActor.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.CompetitorActor obj = com.norbelio.common.proto.client.CompetitorActor.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.CompetitorActor obj = com.norbelio.common.proto.client.CompetitorActor.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Reached for zero or more than two arguments, or for argument types that match no
			// branch.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.CompetitorActor.ParseFrom");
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
	private static int ParseDelimitedFrom(IntPtr L)
	{
		try
		{
		// Delimited form: the stream holds a length prefix before each message's bytes, so several
		// messages can be read from one stream in sequence.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			// No CheckTypes here: there is a single overload per count, and GetNetObject converts
			// slot 1 to the expected Stream type.
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			com.norbelio.common.proto.client.CompetitorActor obj = com.norbelio.common.proto.client.CompetitorActor.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			// Slot 2 must hold an ExtensionRegistry, fetched the same way as the stream.
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.CompetitorActor obj = com.norbelio.common.proto.client.CompetitorActor.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// Any count other than 1 or 2 falls through to this error.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.CompetitorActor.ParseDelimitedFrom");
		return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateBuilder(IntPtr L)
	{
		// This method has no try/catch, so an exception from GetNetObject or CreateBuilder is not
		// passed to SetPendingException as in the other callbacks.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			// Zero arguments give an empty builder.
			com.norbelio.common.proto.client.CompetitorActor.Builder obj = com.norbelio.common.proto.client.CompetitorActor.CreateBuilder();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			com.norbelio.common.proto.client.CompetitorActor arg0 = (com.norbelio.common.proto.client.CompetitorActor)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.CompetitorActor));
			// One argument gives a builder that starts with the given message's fields merged in.
			com.norbelio.common.proto.client.CompetitorActor.Builder obj = com.norbelio.common.proto.client.CompetitorActor.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.CompetitorActor.CreateBuilder");
		// Reached for two or more arguments.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToBuilder(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.CompetitorActor obj = (com.norbelio.common.proto.client.CompetitorActor)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.CompetitorActor");
			// ToBuilder returns a builder filled from this instance; the message itself stays
			// unchanged, since protobuf messages are immutable and edits go through the builder.
			com.norbelio.common.proto.client.CompetitorActor.Builder o = obj.ToBuilder();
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
	private static int CreateBuilderForType(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.CompetitorActor obj = (com.norbelio.common.proto.client.CompetitorActor)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.CompetitorActor");
			// CreateBuilderForType starts an empty builder of this message type and copies none of
			// the instance's field values.
			com.norbelio.common.proto.client.CompetitorActor.Builder o = obj.CreateBuilderForType();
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
