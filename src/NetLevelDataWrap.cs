/*
 * Exposes the protobuf message type LevelData to Lua under the global name "NetLevelData", as
 * read-only properties plus parsing, serialising and builder entry points. Register must run
 * before Lua can reach anything here: it hands a table of method callbacks and a table of
 * getter-only properties to LuaScriptMgr.RegisterLib, and Lua calls then land in the static
 * callbacks below. Each callback reads its arguments from the Lua stack L, calls the matching
 * LevelData member, pushes the result and returns how many values it pushed. Caught .NET
 * exceptions go to SetPendingException with zero results, while argument shapes that fit no
 * overload are reported through luaL_error.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no per-instance state; every member is static, and classType is the only field.
/// </summary>
public class NetLevelDataWrap
{
	/// <summary>
	/// Computed once when the class is initialised and pushed unchanged by GetClassType.
	/// </summary>
	private static System.Type classType = typeof(com.norbelio.common.proto.client.LevelData);

	/// <summary>
	/// Installs the method and property tables on L. The string literals are the names Lua scripts
	/// use, so renaming one here changes the Lua-visible API without touching LevelData.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Lua-callable members. "New" maps to a callback that only raises an error, so Lua obtains
		// instances through ParseFrom, ParseDelimitedFrom, DefaultInstance or the builder methods
		// instead.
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
			new LuaMethod("New", _CreateNetLevelData),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every entry passes null as its setter, so none of these properties can be assigned
		// through this wrapper; the builders returned by ToBuilder, CreateBuilder and
		// CreateBuilderForType are the only write path this file offers.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("LevelIdFieldNumber", get_LevelIdFieldNumber, null),
			new LuaField("StarFieldNumber", get_StarFieldNumber, null),
			new LuaField("DailyCountFieldNumber", get_DailyCountFieldNumber, null),
			new LuaField("DailyBuyCountFieldNumber", get_DailyBuyCountFieldNumber, null),
			new LuaField("RewardedChapterFieldNumber", get_RewardedChapterFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasLevelId", get_HasLevelId, null),
			new LuaField("LevelId", get_LevelId, null),
			new LuaField("HasStar", get_HasStar, null),
			new LuaField("Star", get_Star, null),
			new LuaField("HasDailyCount", get_HasDailyCount, null),
			new LuaField("DailyCount", get_DailyCount, null),
			new LuaField("HasDailyBuyCount", get_HasDailyBuyCount, null),
			new LuaField("DailyBuyCount", get_DailyBuyCount, null),
			new LuaField("HasRewardedChapter", get_HasRewardedChapter, null),
			new LuaField("RewardedChapter", get_RewardedChapter, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// Registers under the Lua name "NetLevelData", passing LevelData as the wrapped type and
		// GeneratedMessageLite<LevelData, LevelData.Builder> as its base type.
		LuaScriptMgr.RegisterLib(L, "NetLevelData", typeof(com.norbelio.common.proto.client.LevelData), regs, fields, typeof(global::Google.ProtocolBuffers.GeneratedMessageLite<global::com.norbelio.common.proto.client.LevelData, global::com.norbelio.common.proto.client.LevelData.Builder>));
	}

	/// <summary>
	/// MonoPInvokeCallback marks each static callback so native Lua code can call it under
	/// ahead-of-time compilation; every callback in this class carries it and follows the
	/// LuaCSFunction shape of taking L and returning a result count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetLevelData(IntPtr L)
	{
		// Raises a Lua error naming LevelData, since this wrapper offers no way to construct the
		// message directly.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.LevelData class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Ignores any arguments and always pushes exactly one value, the cached classType.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// The five field-number getters push the integer literals 1 through 5 rather than reading them
	/// from LevelData, so they read nothing from the stack and would not follow a renumbering of
	/// the message's fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LevelIdFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 1);
			return 1;
		}
		catch(Exception e)
		{
			// SetPendingException stores the exception on the shared LuaScriptMgr.Instance, and
			// returning 0 means this call hands no values back to Lua; every other try/catch in
			// the class uses the same pattern.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StarFieldNumber(IntPtr L)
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
	static int get_DailyCountFieldNumber(IntPtr L)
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
	static int get_DailyBuyCountFieldNumber(IntPtr L)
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
	static int get_RewardedChapterFieldNumber(IntPtr L)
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
	static int get_DefaultInstance(IntPtr L)
	{
		try
		{
			// A static property: nothing is read from the stack, and the shared
			// LevelData.DefaultInstance is pushed with PushObject because it is a message object
			// rather than a number or bool.
			LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.LevelData.DefaultInstance);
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
			// Instance getters read the object being indexed from slot 1. The cast on the next
			// line is a direct cast, so a non-null object of another type throws
			// InvalidCastException, which ends in the catch block as a pending exception rather
			// than as one of the two Lua error messages below.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.LevelData obj = (com.norbelio.common.proto.client.LevelData)o;

			// A null obj is split by the raw Lua type of slot 1: a table that did not resolve to a
			// LevelData yields "unknown member name", and anything else, such as nil, yields the
			// nil-index message.
			if(obj == null)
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

			// Pushed with PushObject because the default instance is a message object, whereas the
			// bool and numeric properties further down go through Push.
			LuaScriptMgr.PushObject(L, obj.DefaultInstanceForType);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasLevelId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.LevelData obj = (com.norbelio.common.proto.client.LevelData)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasLevelId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasLevelId on a nil value");
				}
			}

			// Has* getters push whether the field is present on the message, letting Lua tell an
			// absent field from one that holds its default value before reading the matching
			// property such as LevelId.
			LuaScriptMgr.Push(L, obj.HasLevelId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LevelId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.LevelData obj = (com.norbelio.common.proto.client.LevelData)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name LevelId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index LevelId on a nil value");
				}
			}

			// Same lookup and error path as get_HasLevelId; only the pushed property and the
			// member name inside the two error messages differ, and the getters that follow repeat
			// this shape for Star, DailyCount, DailyBuyCount and RewardedChapter.
			LuaScriptMgr.Push(L, obj.LevelId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasStar(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.LevelData obj = (com.norbelio.common.proto.client.LevelData)o;

			if(obj == null)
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

			LuaScriptMgr.Push(L, obj.HasStar);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Star(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.LevelData obj = (com.norbelio.common.proto.client.LevelData)o;

			if(obj == null)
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

			// Star is read from the same slot-1 object; its presence can be checked first through
			// get_HasStar.
			LuaScriptMgr.Push(L, obj.Star);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasDailyCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.LevelData obj = (com.norbelio.common.proto.client.LevelData)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasDailyCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasDailyCount on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasDailyCount);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DailyCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.LevelData obj = (com.norbelio.common.proto.client.LevelData)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name DailyCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index DailyCount on a nil value");
				}
			}

			// DailyCount and its presence flag follow the same pattern as the LevelId pair.
			LuaScriptMgr.Push(L, obj.DailyCount);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasDailyBuyCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.LevelData obj = (com.norbelio.common.proto.client.LevelData)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasDailyBuyCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasDailyBuyCount on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasDailyBuyCount);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DailyBuyCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.LevelData obj = (com.norbelio.common.proto.client.LevelData)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name DailyBuyCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index DailyBuyCount on a nil value");
				}
			}

			// DailyBuyCount pairs with get_HasDailyBuyCount in the same way.
			LuaScriptMgr.Push(L, obj.DailyBuyCount);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasRewardedChapter(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.LevelData obj = (com.norbelio.common.proto.client.LevelData)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasRewardedChapter");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasRewardedChapter on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasRewardedChapter);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RewardedChapter(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.LevelData obj = (com.norbelio.common.proto.client.LevelData)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name RewardedChapter");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index RewardedChapter on a nil value");
				}
			}

			// RewardedChapter is the last of the five message fields exposed as properties; its
			// field number literal is 5.
			LuaScriptMgr.Push(L, obj.RewardedChapter);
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
			com.norbelio.common.proto.client.LevelData obj = (com.norbelio.common.proto.client.LevelData)o;

			if(obj == null)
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

			// Pushes LevelData.IsInitialized, which in the protocol buffers library reports
			// whether every required field of the message is set.
			LuaScriptMgr.Push(L, obj.IsInitialized);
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
			com.norbelio.common.proto.client.LevelData obj = (com.norbelio.common.proto.client.LevelData)o;

			if(obj == null)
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

			// Pushes the number of bytes the message occupies when serialised, the amount WriteTo
			// emits into its stream.
			LuaScriptMgr.Push(L, obj.SerializedSize);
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
			// Exactly two arguments are required, self and the output stream; CheckArgsCount
			// rejects any other count before the casts run.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetNetObjectSelf fetches slot 1 checked against the LevelData type name given as a
			// string, the same self lookup ToBuilder, CreateBuilderForType and GetHashCode use.
			com.norbelio.common.proto.client.LevelData obj = (com.norbelio.common.proto.client.LevelData)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.LevelData");
			global::Google.ProtocolBuffers.ICodedOutputStream arg0 = (global::Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(global::Google.ProtocolBuffers.ICodedOutputStream));
			obj.WriteTo(arg0);
			// Returns 0 because the serialised bytes go into arg0, not onto the Lua stack.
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
			// Takes only self and pushes the message's GetHashCode result as one integer.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.LevelData obj = (com.norbelio.common.proto.client.LevelData)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.LevelData");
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
			// Uses an as-cast, so a first argument that is not a LevelData becomes null instead of
			// throwing as the getters do.
			com.norbelio.common.proto.client.LevelData obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.LevelData;

			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// With obj null the result is true exactly when arg0 is also null: obj null and arg0
			// null gives true, obj null and arg0 a message gives false; otherwise LevelData.Equals
			// decides.
			var o = obj != null ? obj.Equals(arg0) : arg0 == null;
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
		// lua_gettop gives the argument count; the branches below dispatch first by that count and
		// then by the runtime types in the argument slots, and the first branch that matches wins.
		int count = LuaDLL.lua_gettop(L);

		// Order matters: a one-argument call is tested against ICodedInputStream, then Stream,
		// then byte[], then ByteString, so a value that passes more than one CheckTypes goes to
		// the earliest branch.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(global::Google.ProtocolBuffers.ICodedInputStream)))
		{
			global::Google.ProtocolBuffers.ICodedInputStream arg0 = (global::Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.LevelData o = com.norbelio.common.proto.client.LevelData.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.LevelData o = com.norbelio.common.proto.client.LevelData.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Byte[])))
		{
			// Unlike the other branches, the byte[] argument is fetched through
			// GetArrayNumber<Byte> instead of GetLuaObject plus a cast.
			System.Byte[] arg0 = LuaScriptMgr.GetArrayNumber<System.Byte>(L, 1);
			com.norbelio.common.proto.client.LevelData o = com.norbelio.common.proto.client.LevelData.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(global::Google.ProtocolBuffers.ByteString)))
		{
			global::Google.ProtocolBuffers.ByteString arg0 = (global::Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.LevelData o = com.norbelio.common.proto.client.LevelData.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(global::Google.ProtocolBuffers.ICodedInputStream), typeof(global::Google.ProtocolBuffers.ExtensionRegistry)))
		{
			// Two-argument forms check slots 1 and 2 together and pass the ExtensionRegistry in
			// slot 2 to the overload; among these the byte[] form is tested last, after
			// ByteString, the reverse of the one-argument order.
			global::Google.ProtocolBuffers.ICodedInputStream arg0 = (global::Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			global::Google.ProtocolBuffers.ExtensionRegistry arg1 = (global::Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.LevelData o = com.norbelio.common.proto.client.LevelData.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(global::Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			global::Google.ProtocolBuffers.ExtensionRegistry arg1 = (global::Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.LevelData o = com.norbelio.common.proto.client.LevelData.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(global::Google.ProtocolBuffers.ByteString), typeof(global::Google.ProtocolBuffers.ExtensionRegistry)))
		{
			global::Google.ProtocolBuffers.ByteString arg0 = (global::Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			global::Google.ProtocolBuffers.ExtensionRegistry arg1 = (global::Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.LevelData o = com.norbelio.common.proto.client.LevelData.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Byte[]), typeof(global::Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.Byte[] arg0 = LuaScriptMgr.GetArrayNumber<System.Byte>(L, 1);
			global::Google.ProtocolBuffers.ExtensionRegistry arg1 = (global::Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.LevelData o = com.norbelio.common.proto.client.LevelData.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Reached when no overload matched, for example two arguments whose second is not an
			// ExtensionRegistry, or any call with three or more arguments.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.LevelData.ParseFrom");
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
	static int ParseDelimitedFrom(IntPtr L)
	{
		try
		{
		// Dispatches on argument count alone, with no CheckTypes; type checking is left to
		// GetNetObject. In the protocol buffers library the delimited form reads a length prefix
		// first and then that many bytes of message.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			// One argument: the stream only, parsed without an extension registry.
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			com.norbelio.common.proto.client.LevelData o = com.norbelio.common.proto.client.LevelData.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			// Two arguments: the stream in slot 1 and an ExtensionRegistry in slot 2.
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			global::Google.ProtocolBuffers.ExtensionRegistry arg1 = (global::Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(global::Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.LevelData o = com.norbelio.common.proto.client.LevelData.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.LevelData.ParseDelimitedFrom");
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
		// Unlike the other callbacks this one has no try/catch, so an exception raised while
		// fetching the argument or building is not passed to SetPendingException here.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			// No arguments: a new builder for LevelData with no fields set.
			com.norbelio.common.proto.client.LevelData.Builder o = com.norbelio.common.proto.client.LevelData.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1)
		{
			// One argument: the builder starts from the given message's field values, the same
			// result ToBuilder gives when called on that message.
			com.norbelio.common.proto.client.LevelData arg0 = (com.norbelio.common.proto.client.LevelData)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.LevelData));
			com.norbelio.common.proto.client.LevelData.Builder o = com.norbelio.common.proto.client.LevelData.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Any count other than zero or one raises this Lua error.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.LevelData.CreateBuilder");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.LevelData obj = (com.norbelio.common.proto.client.LevelData)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.LevelData");
			// Returns a builder seeded with this message's values; the message itself stays as it
			// is, since its properties have no setters here.
			com.norbelio.common.proto.client.LevelData.Builder o = obj.ToBuilder();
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
			com.norbelio.common.proto.client.LevelData obj = (com.norbelio.common.proto.client.LevelData)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.LevelData");
			// In the protocol buffers library this returns a fresh builder for the same message
			// type, not one copied from obj's values; use ToBuilder for a copy.
			com.norbelio.common.proto.client.LevelData.Builder o = obj.CreateBuilderForType();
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
