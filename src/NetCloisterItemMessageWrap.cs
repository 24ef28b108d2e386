/*
 * Makes a protocol-buffer message class and its builders usable from Lua scripts. Register builds
 * a method table and a read-only field table of static callbacks and passes them to
 * LuaScriptMgr.RegisterLib under the Lua name NetCloisterItemMessage. Each callback reads its
 * arguments from the Lua stack L, calls the matching member of the message class, pushes any
 * result and returns how many values it pushed. Scripts cannot build instances with New; they get
 * them from ParseFrom, ParseDelimitedFrom, DefaultInstance or a builder. Most callbacks catch any
 * .NET exception and hand it to the interpreter as a pending exception.
 */
using System;
using LuaInterface;

public class NetCloisterItemMessageWrap
{
	/// <summary>
	/// Holds no state; every binding is static and reached only through the tables that Register
	/// installs.
	/// </summary>
	public NetCloisterItemMessageWrap()
	{
	}
	/// <summary>
	/// Cached Type object that GetClassType hands to Lua; it is set once and never reassigned in
	/// this class.
	/// </summary>
	private static System.Type classType = typeof ( com.norbelio.common.proto.client.CloisterItemMessage );

	/// <summary>
	/// Installs the bindings into the given Lua state, so it has to run before any script touches
	/// NetCloisterItemMessage. Each entry pairs a Lua-visible name with a static callback below, so
	/// renaming an entry changes what scripts must call, not the C# method.
	/// </summary>
	public static void Register(System.IntPtr L)
    {
		// Instance-style entries take the message as their first argument. ParseFrom,
		// ParseDelimitedFrom, CreateBuilder, New and GetClassType read only the arguments they are
		// given, with no receiver.
		LuaMethod[] regs = new LuaMethod[]
        {
				new LuaMethod("GetOwnedCardInfos", GetOwnedCardInfos),
				new LuaMethod("WriteTo", WriteTo),
				new LuaMethod("GetHashCode", GetHashCode),
				new LuaMethod("Equals", Equals),
				new LuaMethod("ParseFrom", ParseFrom),
				new LuaMethod("ParseDelimitedFrom", ParseDelimitedFrom),
				new LuaMethod("CreateBuilder", CreateBuilder),
				new LuaMethod("ToBuilder", ToBuilder),
				new LuaMethod("CreateBuilderForType", CreateBuilderForType),
				new LuaMethod("New", _CreateNetCloisterItemMessage),
				new LuaMethod("GetClassType", GetClassType),
		};

		// Every field gets a getter and a null setter, so each one is read-only from Lua. The four
		// FieldNumber entries and DefaultInstance ignore any receiver; the rest read the message
		// in stack slot 1.
		LuaField[] fields = new LuaField[]
		{
				new LuaField("PlayerInfoFieldNumber", get_PlayerInfoFieldNumber, null),
				new LuaField("OwnedCardInfosFieldNumber", get_OwnedCardInfosFieldNumber, null),
				new LuaField("StateFieldNumber", get_StateFieldNumber, null),
				new LuaField("ResetTimeFieldNumber", get_ResetTimeFieldNumber, null),
				new LuaField("DefaultInstance", get_DefaultInstance, null),
				new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
				new LuaField("HasPlayerInfo", get_HasPlayerInfo, null),
				new LuaField("PlayerInfo", get_PlayerInfo, null),
				new LuaField("OwnedCardInfosList", get_OwnedCardInfosList, null),
				new LuaField("OwnedCardInfosCount", get_OwnedCardInfosCount, null),
				new LuaField("HasState", get_HasState, null),
				new LuaField("State", get_State, null),
				new LuaField("HasResetTime", get_HasResetTime, null),
				new LuaField("ResetTime", get_ResetTime, null),
				new LuaField("IsInitialized", get_IsInitialized, null),
				new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// The last argument is the generic GeneratedMessageLite base type closed over the message
		// and its Builder, registered together with the message type itself.
		LuaScriptMgr.RegisterLib(L, "NetCloisterItemMessage", typeof(com.norbelio.common.proto.client.CloisterItemMessage), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.CloisterItemMessage, com.norbelio.common.proto.client.CloisterItemMessage.Builder>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetCloisterItemMessage(System.IntPtr L)
	{
		// New always raises a Lua error, so scripts have to obtain instances from parsing,
		// DefaultInstance or a builder instead.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.CloisterItemMessage class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerInfoFieldNumber(IntPtr L)
	{
		try
		{
				// Pushes a fixed constant as a Lua number without reading any message, so this
				// getter gives the same value on the class table and on an instance. The other
				// three FieldNumber getters follow the same pattern with their own constants.
				LuaScriptMgr.Push(L, 1);
				return 1;
		}
		catch (Exception e)
		{
				// Stores the .NET exception on the interpreter instead of letting it cross the
				// native callback boundary, and reports zero results to Lua.
				LuaScriptMgr.Instance.lua.SetPendingException(e);
				return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OwnedCardInfosFieldNumber(IntPtr L)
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StateFieldNumber(IntPtr L)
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
	static int get_ResetTimeFieldNumber(IntPtr L)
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
				// DefaultInstance is static, so no stack slot is read; the shared default message
				// is pushed back as an object.
				LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.CloisterItemMessage.DefaultInstance);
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
				// Stack slot 1 holds the receiver. The explicit cast throws InvalidCastException
				// if slot 1 holds a different .NET object, and the catch below turns that into a
				// pending exception; a null result falls through to the check that follows.
				object o = LuaScriptMgr.GetLuaObject(L, 1);
				com.norbelio.common.proto.client.CloisterItemMessage obj = (com.norbelio.common.proto.client.CloisterItemMessage)o;

				if(obj == null)
				{
					// A null receiver gets one of two errors. If slot 1 is a Lua table, the script
					// asked for a member the table lacks; anything else is reported as indexing
					// nil. Every instance getter below repeats this check with its own member
					// name.
					LuaTypes types = LuaDLL.lua_type(L, 1);

					if (types == LuaTypes.LUA_TTABLE)
						LuaDLL.luaL_error(L, "unknown member name DefaultInstanceForType");
					else
						LuaDLL.luaL_error(L, "attempt to index DefaultInstanceForType on a nil value");
				}

				// Pushes the default instance reached through this message, as an object.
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
	static int get_HasPlayerInfo(IntPtr L)
	{
		try
		{
				object o = LuaScriptMgr.GetLuaObject(L, 1);
				com.norbelio.common.proto.client.CloisterItemMessage obj = (com.norbelio.common.proto.client.CloisterItemMessage)o;

				if(obj == null)
				{
					LuaTypes types = LuaDLL.lua_type(L, 1);

					if (types == LuaTypes.LUA_TTABLE)
						LuaDLL.luaL_error(L, "unknown member name HasPlayerInfo");
					else
						LuaDLL.luaL_error(L, "attempt to index HasPlayerInfo on a nil value");
				}

				// Pushed as a Lua boolean, so a script can test it before reading PlayerInfo.
				LuaScriptMgr.Push(L, obj.HasPlayerInfo);
				return 1;
		}
		catch (Exception e)
		{
				LuaScriptMgr.Instance.lua.SetPendingException(e);
				return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerInfo(IntPtr L)
	{
		try
		{
				object o = LuaScriptMgr.GetLuaObject(L, 1);
				com.norbelio.common.proto.client.CloisterItemMessage obj = (com.norbelio.common.proto.client.CloisterItemMessage)o;

				if(obj == null)
				{
					LuaTypes types = LuaDLL.lua_type(L, 1);

					if (types == LuaTypes.LUA_TTABLE)
						LuaDLL.luaL_error(L, "unknown member name PlayerInfo");
					else
						LuaDLL.luaL_error(L, "attempt to index PlayerInfo on a nil value");
				}

				// The nested message goes back through PushObject, unlike the scalar getters,
				// which use Push.
				LuaScriptMgr.PushObject(L, obj.PlayerInfo);
				return 1;
		}
		catch (Exception e)
		{
				LuaScriptMgr.Instance.lua.SetPendingException(e);
				return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OwnedCardInfosList(IntPtr L)
	{
		try
		{
				object o = LuaScriptMgr.GetLuaObject(L, 1);
				com.norbelio.common.proto.client.CloisterItemMessage obj = (com.norbelio.common.proto.client.CloisterItemMessage)o;

				if(obj == null)
				{
					LuaTypes types = LuaDLL.lua_type(L, 1);

					if (types == LuaTypes.LUA_TTABLE)
						LuaDLL.luaL_error(L, "unknown member name OwnedCardInfosList");
					else
						LuaDLL.luaL_error(L, "attempt to index OwnedCardInfosList on a nil value");
				}

				// Pushes the whole list as one object; to fetch a single element, scripts call
				// GetOwnedCardInfos with an index.
				LuaScriptMgr.PushObject(L, obj.OwnedCardInfosList);
				return 1;
		}
		catch (Exception e)
		{
				LuaScriptMgr.Instance.lua.SetPendingException(e);
				return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OwnedCardInfosCount(IntPtr L)
	{
		try
		{
				object o = LuaScriptMgr.GetLuaObject(L, 1);
				com.norbelio.common.proto.client.CloisterItemMessage obj = (com.norbelio.common.proto.client.CloisterItemMessage)o;

				if(obj == null)
				{
					LuaTypes types = LuaDLL.lua_type(L, 1);

					if (types == LuaTypes.LUA_TTABLE)
						LuaDLL.luaL_error(L, "unknown member name OwnedCardInfosCount");
					else
						LuaDLL.luaL_error(L, "attempt to index OwnedCardInfosCount on a nil value");
				}

				// Gives the list length, 0 when empty, which a script pairs with GetOwnedCardInfos
				// to walk the elements.
				LuaScriptMgr.Push(L, obj.OwnedCardInfosCount);
				return 1;
		}
		catch (Exception e)
		{
				LuaScriptMgr.Instance.lua.SetPendingException(e);
				return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasState(IntPtr L)
	{
		try
		{
				object o = LuaScriptMgr.GetLuaObject(L, 1);
				com.norbelio.common.proto.client.CloisterItemMessage obj = (com.norbelio.common.proto.client.CloisterItemMessage)o;

				if(obj == null)
				{
					LuaTypes types = LuaDLL.lua_type(L, 1);

					if (types == LuaTypes.LUA_TTABLE)
						LuaDLL.luaL_error(L, "unknown member name HasState");
					else
						LuaDLL.luaL_error(L, "attempt to index HasState on a nil value");
				}

				LuaScriptMgr.Push(L, obj.HasState);
				return 1;
		}
		catch (Exception e)
		{
				LuaScriptMgr.Instance.lua.SetPendingException(e);
				return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_State(IntPtr L)
	{
		try
		{
				object o = LuaScriptMgr.GetLuaObject(L, 1);
				com.norbelio.common.proto.client.CloisterItemMessage obj = (com.norbelio.common.proto.client.CloisterItemMessage)o;

				if(obj == null)
				{
					LuaTypes types = LuaDLL.lua_type(L, 1);

					if (types == LuaTypes.LUA_TTABLE)
						LuaDLL.luaL_error(L, "unknown member name State");
					else
						LuaDLL.luaL_error(L, "attempt to index State on a nil value");
				}

				// The enum is cast to int, so Lua receives its numeric value rather than a name,
				// and scripts must compare State against numbers.
				LuaScriptMgr.Push(L, (int)obj.State);
				return 1;
		}
		catch (Exception e)
		{
				LuaScriptMgr.Instance.lua.SetPendingException(e);
				return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasResetTime(IntPtr L)
	{
		try
		{
				object o = LuaScriptMgr.GetLuaObject(L, 1);
				com.norbelio.common.proto.client.CloisterItemMessage obj = (com.norbelio.common.proto.client.CloisterItemMessage)o;

				if(obj == null)
				{
					LuaTypes types = LuaDLL.lua_type(L, 1);

					if (types == LuaTypes.LUA_TTABLE)
						LuaDLL.luaL_error(L, "unknown member name HasResetTime");
					else
						LuaDLL.luaL_error(L, "attempt to index HasResetTime on a nil value");
				}

				// Lets a script tell an absent reset time from a present one before reading
				// ResetTime.
				LuaScriptMgr.Push(L, obj.HasResetTime);
				return 1;
		}
		catch (Exception e)
		{
				LuaScriptMgr.Instance.lua.SetPendingException(e);
				return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ResetTime(IntPtr L)
	{
		try
		{
				object o = LuaScriptMgr.GetLuaObject(L, 1);
				com.norbelio.common.proto.client.CloisterItemMessage obj = (com.norbelio.common.proto.client.CloisterItemMessage)o;

				if(obj == null)
				{
					LuaTypes types = LuaDLL.lua_type(L, 1);

					if (types == LuaTypes.LUA_TTABLE)
						LuaDLL.luaL_error(L, "unknown member name ResetTime");
					else
						LuaDLL.luaL_error(L, "attempt to index ResetTime on a nil value");
				}

				LuaScriptMgr.Push(L, obj.ResetTime);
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
				com.norbelio.common.proto.client.CloisterItemMessage obj = (com.norbelio.common.proto.client.CloisterItemMessage)o;

				if(obj == null)
				{
					LuaTypes types = LuaDLL.lua_type(L, 1);

					if (types == LuaTypes.LUA_TTABLE)
						LuaDLL.luaL_error(L, "unknown member name IsInitialized");
					else
						LuaDLL.luaL_error(L, "attempt to index IsInitialized on a nil value");
				}

				// Pushed as a Lua boolean taken from the message's own IsInitialized property.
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
				com.norbelio.common.proto.client.CloisterItemMessage obj = (com.norbelio.common.proto.client.CloisterItemMessage)o;

				if(obj == null)
				{
					LuaTypes types = LuaDLL.lua_type(L, 1);

					if (types == LuaTypes.LUA_TTABLE)
						LuaDLL.luaL_error(L, "unknown member name SerializedSize");
					else
						LuaDLL.luaL_error(L, "attempt to index SerializedSize on a nil value");
				}

				// The encoded byte length of this message, the amount WriteTo would emit.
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
	static int GetOwnedCardInfos(IntPtr L)
	{
		try
		{
			// Needs exactly two arguments: the message as receiver and an element index.
			LuaScriptMgr.CheckArgsCount(L, 2);
			com.norbelio.common.proto.client.CloisterItemMessage obj = (com.norbelio.common.proto.client.CloisterItemMessage)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.CloisterItemMessage");
			// The (int) cast drops any fractional part of the Lua number, so passing 2.7 selects
			// element 2.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// Anything the accessor throws for an index it rejects ends up in the catch below as a
			// pending exception.
			com.norbelio.common.proto.client.OwnedCardInfo o = obj.GetOwnedCardInfos(arg0);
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
			LuaScriptMgr.CheckArgsCount(L, 2);
			com.norbelio.common.proto.client.CloisterItemMessage obj = (com.norbelio.common.proto.client.CloisterItemMessage)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.CloisterItemMessage");
			// The second argument must be a coded output stream object from the .NET side. The
			// message serializes into it and nothing is pushed, hence return 0 on success.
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
			// Takes only the receiver and pushes the message's hash code as a Lua number.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.CloisterItemMessage obj = (com.norbelio.common.proto.client.CloisterItemMessage)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.CloisterItemMessage");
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
			// Uses GetVarObject with an as-cast, so a receiver of another type becomes null here
			// instead of throwing.
			com.norbelio.common.proto.client.CloisterItemMessage obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.CloisterItemMessage;
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			bool o;

			// When the receiver is null, the result is whether the other argument is also null.
			// For example, a null receiver compared with a message gives false.
			if(obj != null)
				o = obj.Equals(arg0);
			else
				o = arg0 == null;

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
		// Chooses an overload by argument count, then by CheckTypes in the order written, and the
		// first match wins. Example: one ByteString argument fails the ICodedInputStream, Stream
		// and byte[] tests and is parsed by the fourth branch. Reordering these branches can
		// change which overload an argument reaches.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.CloisterItemMessage o = com.norbelio.common.proto.client.CloisterItemMessage.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.CloisterItemMessage o = com.norbelio.common.proto.client.CloisterItemMessage.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// A byte array is read with GetArrayNumber<byte> rather than GetLuaObject like the
			// other argument kinds.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			com.norbelio.common.proto.client.CloisterItemMessage o = com.norbelio.common.proto.client.CloisterItemMessage.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.CloisterItemMessage o = com.norbelio.common.proto.client.CloisterItemMessage.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.CloisterItemMessage o = com.norbelio.common.proto.client.CloisterItemMessage.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.CloisterItemMessage o = com.norbelio.common.proto.client.CloisterItemMessage.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.CloisterItemMessage o = com.norbelio.common.proto.client.CloisterItemMessage.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.CloisterItemMessage o = com.norbelio.common.proto.client.CloisterItemMessage.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Reached when no branch matched, for example three arguments or a first argument of
			// an unlisted type.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.CloisterItemMessage.ParseFrom");
		}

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
		// Unlike ParseFrom, only the argument count picks the branch. GetNetObject is then told
		// the expected type for each slot: a Stream first, and an ExtensionRegistry second.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			com.norbelio.common.proto.client.CloisterItemMessage o = com.norbelio.common.proto.client.CloisterItemMessage.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.CloisterItemMessage o = com.norbelio.common.proto.client.CloisterItemMessage.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Raised for zero arguments or more than two.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.CloisterItemMessage.ParseDelimitedFrom");
		}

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
		int count = LuaDLL.lua_gettop(L);

		// Zero arguments give a new builder from CreateBuilder(); one argument gives a builder
		// started from that message.
		if (count == 0)
		{
			com.norbelio.common.proto.client.CloisterItemMessage.Builder o = com.norbelio.common.proto.client.CloisterItemMessage.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1)
		{
			// GetNetObject is told the message type, so the single argument is read as a message
			// to start the builder from.
			com.norbelio.common.proto.client.CloisterItemMessage arg0 = (com.norbelio.common.proto.client.CloisterItemMessage)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.CloisterItemMessage));
			com.norbelio.common.proto.client.CloisterItemMessage.Builder o = com.norbelio.common.proto.client.CloisterItemMessage.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Raised for two or more arguments.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.CloisterItemMessage.CreateBuilder");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			// Needs exactly one argument, the receiver; ToBuilder starts from that message's
			// current field values.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.CloisterItemMessage obj = (com.norbelio.common.proto.client.CloisterItemMessage)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.CloisterItemMessage");
			com.norbelio.common.proto.client.CloisterItemMessage.Builder o = obj.ToBuilder();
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
			com.norbelio.common.proto.client.CloisterItemMessage obj = (com.norbelio.common.proto.client.CloisterItemMessage)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.CloisterItemMessage");
			// CreateBuilderForType, per the protocol-buffer library, returns a fresh builder of
			// the same message type rather than one holding this message's values.
			com.norbelio.common.proto.client.CloisterItemMessage.Builder o = obj.CreateBuilderForType();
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
