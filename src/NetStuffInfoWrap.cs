/*
 * Exposes the StuffInfo protocol-buffer message type to Lua under the global name NetStuffInfo,
 * through LuaInterface and LuaScriptMgr. Register builds a table of callable methods and a table
 * of read-only fields, then hands both to LuaScriptMgr.RegisterLib together with the message type
 * and its GeneratedMessageLite base. Each callback reads its arguments from the Lua stack L, calls
 * the matching StuffInfo member, pushes any result and returns how many values it pushed. Instance
 * getters find their message through GetSelf, and most callbacks catch exceptions and pass them to
 * SetPendingException instead of letting them escape. Lua cannot construct a message directly;
 * scripts get one from DefaultInstance, ParseFrom, ParseDelimitedFrom or a builder.
 */
using System;
using LuaInterface;

public class NetStuffInfoWrap
{
	/// <summary>
	/// Registers every callback below on the Lua state L; none of them can be reached from scripts
	/// until this has run for that state.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Maps each Lua-visible name to its callback. "New" maps to _CreateNetStuffInfo, which
		// only raises an error.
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
			new LuaMethod("New", _CreateNetStuffInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a null setter, so no setter is registered for any of
		// these fields. The four FieldNumber entries and DefaultInstance read static values; the
		// rest read from the message passed at stack index 1.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("IdFieldNumber", get_IdFieldNumber, null),
			new LuaField("ItemIdFieldNumber", get_ItemIdFieldNumber, null),
			new LuaField("CountFieldNumber", get_CountFieldNumber, null),
			new LuaField("TypeFieldNumber", get_TypeFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasId", get_HasId, null),
			new LuaField("Id", get_Id, null),
			new LuaField("HasItemId", get_HasItemId, null),
			new LuaField("ItemId", get_ItemId, null),
			new LuaField("HasCount", get_HasCount, null),
			new LuaField("Count", get_Count, null),
			new LuaField("HasType", get_HasType, null),
			new LuaField("Type", get_Type, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// The last argument passes the generic GeneratedMessageLite base, closed over StuffInfo
		// and its Builder, as the base type for this library.
		LuaScriptMgr.RegisterLib(L, "NetStuffInfo", typeof(com.norbelio.common.proto.client.StuffInfo), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.StuffInfo, com.norbelio.common.proto.client.StuffInfo.Builder>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetStuffInfo(IntPtr L)
	{
		// luaL_error raises a Lua error, so the return below only matters if that call comes back.
		// Any script that calls NetStuffInfo.New ends here.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.StuffInfo class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type in classType and reports one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IdFieldNumber(IntPtr L)
	{
		// Static getter: no message argument is read; the tag number comes from the message type
		// itself.
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.StuffInfo.IdFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			// The exception is stored as pending rather than thrown back into the Lua runtime, and
			// the callback reports zero results. The same pattern ends every guarded callback in
			// this class.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemIdFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.StuffInfo.ItemIdFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CountFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.StuffInfo.CountFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TypeFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.StuffInfo.TypeFieldNumber);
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
			// PushObject pushes the shared default message as an object reference, unlike Push,
			// which the numeric and boolean getters use.
			LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.StuffInfo.DefaultInstance);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Resolves the message an instance getter was called on, taken from stack index 1; member is
	/// used only to build the error text. A value that is not a StuffInfo fails the cast and
	/// throws, which the calling getter catches.
	/// </summary>
	static com.norbelio.common.proto.client.StuffInfo GetSelf(IntPtr L, string member)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		com.norbelio.common.proto.client.StuffInfo obj = (com.norbelio.common.proto.client.StuffInfo)o;

		// Reached when index 1 yields no object. The error depends on the Lua type there: for a
		// getter named "Id", a table gives "unknown member name Id" and any other value gives
		// "attempt to index Id on a nil value".
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name " + member);
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
			}
		}

		return obj;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultInstanceForType(IntPtr L)
	{
		try
		{
			// Unlike the static DefaultInstance getter, this form needs a message at index 1 and
			// reads the default instance through it.
			com.norbelio.common.proto.client.StuffInfo obj = GetSelf(L, "DefaultInstanceForType");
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
	static int get_HasId(IntPtr L)
	{
		try
		{
			// HasId reports whether the id field was set on this message, while the Id getter
			// below returns its value either way, falling back to the field default when it is
			// unset. HasItemId, HasCount and HasType pair with their fields in the same way.
			com.norbelio.common.proto.client.StuffInfo obj = GetSelf(L, "HasId");
			LuaScriptMgr.Push(L, obj.HasId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		try
		{
			com.norbelio.common.proto.client.StuffInfo obj = GetSelf(L, "Id");
			LuaScriptMgr.Push(L, obj.Id);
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
			com.norbelio.common.proto.client.StuffInfo obj = GetSelf(L, "HasItemId");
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
			com.norbelio.common.proto.client.StuffInfo obj = GetSelf(L, "ItemId");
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
	static int get_HasCount(IntPtr L)
	{
		try
		{
			com.norbelio.common.proto.client.StuffInfo obj = GetSelf(L, "HasCount");
			LuaScriptMgr.Push(L, obj.HasCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		try
		{
			com.norbelio.common.proto.client.StuffInfo obj = GetSelf(L, "Count");
			LuaScriptMgr.Push(L, obj.Count);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasType(IntPtr L)
	{
		try
		{
			com.norbelio.common.proto.client.StuffInfo obj = GetSelf(L, "HasType");
			LuaScriptMgr.Push(L, obj.HasType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		try
		{
			com.norbelio.common.proto.client.StuffInfo obj = GetSelf(L, "Type");
			LuaScriptMgr.Push(L, obj.Type);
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
			com.norbelio.common.proto.client.StuffInfo obj = GetSelf(L, "IsInitialized");
			// IsInitialized reports whether this message passes the library's check for required
			// fields.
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
			com.norbelio.common.proto.client.StuffInfo obj = GetSelf(L, "SerializedSize");
			// SerializedSize is the number of bytes WriteTo would produce for this message.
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
			// Requires exactly two arguments: the message at index 1 and an ICodedOutputStream at
			// index 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetNetObjectSelf fetches the receiver and uses the type name string when it reports
			// a wrong receiver.
			com.norbelio.common.proto.client.StuffInfo obj = (com.norbelio.common.proto.client.StuffInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.StuffInfo");
			Google.ProtocolBuffers.ICodedOutputStream output = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			obj.WriteTo(output);
			// Writing produces no Lua value, so zero results are reported on success as well.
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
			// Only the receiver is expected; the hash comes from the message's own GetHashCode.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.StuffInfo obj = (com.norbelio.common.proto.client.StuffInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.StuffInfo");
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
			// GetVarObject with "as" turns any receiver that is not a StuffInfo into null instead
			// of throwing.
			com.norbelio.common.proto.client.StuffInfo obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.StuffInfo;
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// With no usable receiver the result is true only when the other argument is also
			// null. For example, Equals(nil, nil) gives true and Equals(nil, msg) gives false;
			// otherwise the message's own Equals decides.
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
	static int ParseFrom(IntPtr L)
	{
		try
		{
		// Chooses a ParseFrom overload from the argument count and then the argument types,
		// testing the branches top to bottom. The first branch that matches wins, so the order of
		// the checks matters.
		int count = LuaDLL.lua_gettop(L);

		// ICodedInputStream is tried before Stream, byte[] and ByteString for a single argument.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.StuffInfo obj = com.norbelio.common.proto.client.StuffInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.StuffInfo obj = com.norbelio.common.proto.client.StuffInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// Byte-array input is read with GetArrayNumber<byte> instead of GetLuaObject, unlike
			// the other branches.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			com.norbelio.common.proto.client.StuffInfo obj = com.norbelio.common.proto.client.StuffInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.StuffInfo obj = com.norbelio.common.proto.client.StuffInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.StuffInfo obj = com.norbelio.common.proto.client.StuffInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.StuffInfo obj = com.norbelio.common.proto.client.StuffInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.StuffInfo obj = com.norbelio.common.proto.client.StuffInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.StuffInfo obj = com.norbelio.common.proto.client.StuffInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any other count, or types matching none of the branches, raises a Lua error naming
			// the method.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.StuffInfo.ParseFrom");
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
		// Unlike ParseFrom, this dispatches on argument count alone; GetNetObject is given the
		// expected type for each argument instead of branching on types.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			// Delimited parsing reads a length prefix from the stream and then exactly that many
			// bytes of message, which lets several messages follow one another in one stream.
			com.norbelio.common.proto.client.StuffInfo obj = com.norbelio.common.proto.client.StuffInfo.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.StuffInfo obj = com.norbelio.common.proto.client.StuffInfo.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.StuffInfo.ParseDelimitedFrom");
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
		// Zero arguments give an empty builder; one argument gives a builder that starts with the
		// given message's field values. Any other count raises a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			com.norbelio.common.proto.client.StuffInfo.Builder obj = com.norbelio.common.proto.client.StuffInfo.CreateBuilder();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			com.norbelio.common.proto.client.StuffInfo arg0 = (com.norbelio.common.proto.client.StuffInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.StuffInfo));
			com.norbelio.common.proto.client.StuffInfo.Builder obj = com.norbelio.common.proto.client.StuffInfo.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.StuffInfo.CreateBuilder");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.StuffInfo obj = (com.norbelio.common.proto.client.StuffInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.StuffInfo");
			// The returned builder starts from this message's values; changes made through it do
			// not alter the message itself.
			com.norbelio.common.proto.client.StuffInfo.Builder o = obj.ToBuilder();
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
			com.norbelio.common.proto.client.StuffInfo obj = (com.norbelio.common.proto.client.StuffInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.StuffInfo");
			// Returns a new empty builder for this type; unlike ToBuilder, the receiver's field
			// values are not copied into it.
			com.norbelio.common.proto.client.StuffInfo.Builder o = obj.CreateBuilderForType();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Type cached once for GetClassType. It is the same type that Register passes to RegisterLib.
	/// </summary>
	static Type classType = typeof(com.norbelio.common.proto.client.StuffInfo);
}
