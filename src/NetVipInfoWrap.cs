/*
 * Exposes the protocol-buffer message class VipInfo to Lua scripts through LuaInterface. Register
 * builds one table of callable methods and one of read-only properties, then passes both to
 * LuaScriptMgr.RegisterLib under the Lua name "NetVipInfo". Every callback follows the Lua
 * C-function convention: it reads its arguments from the Lua stack L, pushes its results and
 * returns how many values it pushed. Instance members take the message from stack slot 1.
 * Exceptions thrown on the .NET side are caught in most callbacks and handed to
 * SetPendingException, and the callback then returns 0.
 */
using System;
using LuaInterface;

public class NetVipInfoWrap
{
	/// <summary>
	/// All members are static, so an instance of this wrapper is never needed to serve Lua calls.
	/// </summary>
	public NetVipInfoWrap()
	{
	}

	/// <summary>
	/// Cached once so that GetClassType can push the same Type object on every call.
	/// </summary>
	static Type classType = typeof(com.norbelio.common.proto.client.VipInfo);

	public static void Register(System.IntPtr L)
	{
		// The string in each entry is the key Lua scripts use. "New" maps to a callback that only
		// raises an error, so scripts obtain messages through ParseFrom, ParseDelimitedFrom or a
		// builder.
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
			new LuaMethod("New", _CreateNetVipInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every entry passes null as its setter, so all of these are read-only from Lua. The two
		// FieldNumber entries and DefaultInstance read static members; the rest read the instance
		// in stack slot 1.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("VipLevelFieldNumber", get_VipLevelFieldNumber, null),
			new LuaField("VipRmbFieldNumber", get_VipRmbFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasVipLevel", get_HasVipLevel, null),
			new LuaField("VipLevel", get_VipLevel, null),
			new LuaField("HasVipRmb", get_HasVipRmb, null),
			new LuaField("VipRmb", get_VipRmb, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// Besides the message's own type, the generic base GeneratedMessageLite<VipInfo,
		// VipInfo.Builder> is handed to RegisterLib as the last argument.
		LuaScriptMgr.RegisterLib(L, "NetVipInfo", typeof(com.norbelio.common.proto.client.VipInfo), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.VipInfo, com.norbelio.common.proto.client.VipInfo.Builder>));
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetVipInfo(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so the return below serves
		// only to satisfy the compiler.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.VipInfo class does not have a constructor function");
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Returns 1 because exactly one value, the cached Type, was pushed.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VipLevelFieldNumber(IntPtr L)
	{
		try
		{
			// A static constant of the message class, so no receiver is read from the stack.
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.VipInfo.VipLevelFieldNumber);
			return 1;
		}
		catch (System.Exception e)
		{
			// The exception is recorded as pending instead of being thrown out of a native
			// callback; returning 0 tells Lua that no result was pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VipRmbFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.VipInfo.VipRmbFieldNumber);
			return 1;
		}
		catch (System.Exception e)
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
			// PushObject is used for the message reference, while Push serves the primitive
			// results in the other getters.
			LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.VipInfo.DefaultInstance);
			return 1;
		}
		catch (System.Exception e)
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
			// Slot 1 holds the receiver that Lua indexed. If it holds a .NET object of another
			// type, the cast below throws InvalidCastException, which the catch block records.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.VipInfo val = (com.norbelio.common.proto.client.VipInfo)o;

			// A null receiver is reported in two ways: a Lua table in slot 1 means a member lookup
			// on a table that lacks this name, and anything else is treated as indexing nil.
			// Because luaL_error does not return, the property read below is never reached with a
			// null receiver.
			if (val == null)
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
			LuaScriptMgr.PushObject(L, val.DefaultInstanceForType);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasVipLevel(IntPtr L)
	{
		try
		{
			// The receiver lookup and null handling here match DefaultInstanceForType; only the
			// property read and the error text differ.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.VipInfo val = (com.norbelio.common.proto.client.VipInfo)o;

			if (val == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasVipLevel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasVipLevel on a nil value");
				}
			}
			// Under protobuf field-presence rules this tells an unset VipLevel apart from one that
			// happens to hold its default, which VipLevel alone cannot do.
			LuaScriptMgr.Push(L, val.HasVipLevel);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VipLevel(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.VipInfo val = (com.norbelio.common.proto.client.VipInfo)o;

			if (val == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name VipLevel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index VipLevel on a nil value");
				}
			}
			// Reads the value whether or not HasVipLevel is true; an unset field yields the
			// message's default.
			LuaScriptMgr.Push(L, val.VipLevel);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasVipRmb(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.VipInfo val = (com.norbelio.common.proto.client.VipInfo)o;

			if (val == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasVipRmb");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasVipRmb on a nil value");
				}
			}
			// Presence flag for VipRmb, paired with the getter below just as HasVipLevel is paired
			// with VipLevel.
			LuaScriptMgr.Push(L, val.HasVipRmb);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VipRmb(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.VipInfo val = (com.norbelio.common.proto.client.VipInfo)o;

			if (val == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name VipRmb");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index VipRmb on a nil value");
				}
			}
			// Like VipLevel, this reads the stored value without consulting HasVipRmb.
			LuaScriptMgr.Push(L, val.VipRmb);
			return 1;
		}
		catch (System.Exception e)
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
			com.norbelio.common.proto.client.VipInfo val = (com.norbelio.common.proto.client.VipInfo)o;

			if (val == null)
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
			// Pushes the message's own IsInitialized answer; this wrapper adds no checks of its
			// own.
			LuaScriptMgr.Push(L, val.IsInitialized);
			return 1;
		}
		catch (System.Exception e)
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
			com.norbelio.common.proto.client.VipInfo val = (com.norbelio.common.proto.client.VipInfo)o;

			if (val == null)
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
			// Pushes the message's SerializedSize property, read on the receiver in slot 1.
			LuaScriptMgr.Push(L, val.SerializedSize);
			return 1;
		}
		catch (System.Exception e)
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
			// Expects two arguments: the message as self in slot 1 and the output stream in slot
			// 2, as a Lua colon call msg:WriteTo(out) supplies them. It returns 0 because writing
			// produces no Lua value.
			LuaScriptMgr.CheckArgsCount(L, 2);
			com.norbelio.common.proto.client.VipInfo obj = (com.norbelio.common.proto.client.VipInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.VipInfo");
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			obj.WriteTo(arg0);
			return 0;
		}
		catch (System.Exception e)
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
			// Only self is expected; the hash comes from the message's own GetHashCode.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.VipInfo obj = (com.norbelio.common.proto.client.VipInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.VipInfo");
			int o = obj.GetHashCode();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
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
			// GetVarObject with "as" avoids a cast exception: a slot 1 value that is not a VipInfo
			// simply becomes null.
			com.norbelio.common.proto.client.VipInfo obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.VipInfo;
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// For example, nil compared with nil gives true, nil compared with a message gives
			// false, and otherwise the message's Equals decides.
			bool o = obj != null ? obj.Equals(arg0) : arg0 == null;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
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
		// Overloads are chosen by argument count, then by testing types in the order written, and
		// the first match wins. With one argument, ICodedInputStream is tried first, then Stream,
		// byte[] and ByteString.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.VipInfo o = com.norbelio.common.proto.client.VipInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.VipInfo o = com.norbelio.common.proto.client.VipInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// The byte[] case reads its argument through GetArrayNumber<byte> rather than
			// GetLuaObject like the other branches.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			com.norbelio.common.proto.client.VipInfo o = com.norbelio.common.proto.client.VipInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.VipInfo o = com.norbelio.common.proto.client.VipInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.VipInfo o = com.norbelio.common.proto.client.VipInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.VipInfo o = com.norbelio.common.proto.client.VipInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.VipInfo o = com.norbelio.common.proto.client.VipInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.VipInfo o = com.norbelio.common.proto.client.VipInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Reached for zero arguments, more than two, or types matching none of the overloads.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.VipInfo.ParseFrom");
		}

		// Reached only if luaL_error returns, which it does not do under standard Lua.
		return 0;
		}
		catch (System.Exception e)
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

		// Unlike ParseFrom, this picks an overload by count alone and leaves type checking to
		// GetNetObject with the expected type.
		if (count == 1)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			com.norbelio.common.proto.client.VipInfo o = com.norbelio.common.proto.client.VipInfo.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.VipInfo o = com.norbelio.common.proto.client.VipInfo.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.VipInfo.ParseDelimitedFrom");
		}

		return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateBuilder(IntPtr L)
	{
		// With no arguments a fresh builder is returned; with one, the builder is seeded from the
		// given message. Any other count raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			com.norbelio.common.proto.client.VipInfo.Builder o = com.norbelio.common.proto.client.VipInfo.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1)
		{
			com.norbelio.common.proto.client.VipInfo arg0 = (com.norbelio.common.proto.client.VipInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.VipInfo));
			com.norbelio.common.proto.client.VipInfo.Builder o = com.norbelio.common.proto.client.VipInfo.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.VipInfo.CreateBuilder");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			// Only self is expected; the builder is obtained from this specific message through
			// ToBuilder.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.VipInfo obj = (com.norbelio.common.proto.client.VipInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.VipInfo");
			com.norbelio.common.proto.client.VipInfo.Builder o = obj.ToBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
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
			com.norbelio.common.proto.client.VipInfo obj = (com.norbelio.common.proto.client.VipInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.VipInfo");
			// The builder comes from the instance's CreateBuilderForType, with self as its only
			// argument.
			com.norbelio.common.proto.client.VipInfo.Builder o = obj.CreateBuilderForType();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
