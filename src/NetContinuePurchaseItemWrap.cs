/*
 * Exposes one protocol-buffer message type to Lua scripts as a library named
 * NetContinuePurchaseItem. Register builds a table of callable methods and a table of read-only
 * properties, then hands both to LuaScriptMgr.RegisterLib together with the message's base class.
 * Every callback follows the same stack protocol: it reads its arguments from the Lua stack, calls
 * the matching member on the message (or its static factory), pushes the result, and returns how
 * many values it pushed. Instances can only come from parsing, builders or the default instance,
 * because "New" deliberately raises an error. Managed exceptions are caught and passed to the
 * interpreter instead of being allowed to unwind through the native Lua call.
 */
using System;
using LuaInterface;

public class NetContinuePurchaseItemWrap
{
	/// <summary>
	/// Cached Type of the wrapped message, returned unchanged to Lua by GetClassType.
	/// </summary>
	private static Type classType = typeof(com.norbelio.common.proto.client.ContinuePurchaseItem);

	/// <summary>
	/// Must run against a live Lua state before any script refers to NetContinuePurchaseItem; until
	/// then the name is not defined on the Lua side.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua scripts call with the static callback that services it;
		// "New" is mapped to a callback that only reports an error.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetGetReward", GetGetReward),
			new LuaMethod("WriteTo", WriteTo),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("Equals", Equals),
			new LuaMethod("ParseFrom", ParseFrom),
			new LuaMethod("ParseDelimitedFrom", ParseDelimitedFrom),
			new LuaMethod("CreateBuilder", CreateBuilder),
			new LuaMethod("ToBuilder", ToBuilder),
			new LuaMethod("CreateBuilderForType", CreateBuilderForType),
			new LuaMethod("New", _CreateNetContinuePurchaseItem),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every property is registered with a null setter, so scripts can read these values but
		// cannot assign them; changes have to go through a builder.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("IdFieldNumber", get_IdFieldNumber, null),
			new LuaField("GetRewardFieldNumber", get_GetRewardFieldNumber, null),
			new LuaField("IsGetFieldNumber", get_IsGetFieldNumber, null),
			new LuaField("ValueFieldNumber", get_ValueFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasId", get_HasId, null),
			new LuaField("Id", get_Id, null),
			new LuaField("GetRewardList", get_GetRewardList, null),
			new LuaField("GetRewardCount", get_GetRewardCount, null),
			new LuaField("HasIsGet", get_HasIsGet, null),
			new LuaField("IsGet", get_IsGet, null),
			new LuaField("HasValue", get_HasValue, null),
			new LuaField("Value", get_Value, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// The final argument names the base message class, so members it declares are treated as
		// the parent of this library rather than being bound again here.
		LuaScriptMgr.RegisterLib(L, "NetContinuePurchaseItem", typeof(com.norbelio.common.proto.client.ContinuePurchaseItem), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.ContinuePurchaseItem, com.norbelio.common.proto.client.ContinuePurchaseItem.Builder>));
	}

	/// <summary>
	/// Runs when a script calls NetContinuePurchaseItem.New; it raises a Lua error, so scripts must
	/// use ParseFrom, CreateBuilder or DefaultInstance to get an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetContinuePurchaseItem(IntPtr L)
	{
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.ContinuePurchaseItem class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Pushes one value, the System.Type of the message, so the return count is 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// The four field-number getters read static constants of the message class and ignore any
	/// object on the stack, so they work on the library table itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IdFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.ContinuePurchaseItem.IdFieldNumber);
			return 1;
		}
		catch(Exception e)
		{
			// Instead of letting the exception escape into native Lua code, it is stored as the
			// interpreter's pending exception and the callback reports zero results.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetRewardFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.ContinuePurchaseItem.GetRewardFieldNumber);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsGetFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.ContinuePurchaseItem.IsGetFieldNumber);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ValueFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.ContinuePurchaseItem.ValueFieldNumber);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Static property: pushes the shared default instance without reading a self argument from the
	/// stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultInstance(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.ContinuePurchaseItem.DefaultInstance);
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
			// Instance getters expect the object in stack slot 1, which is where Lua places the
			// receiver when a property is read as obj.Name.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ContinuePurchaseItem obj = (com.norbelio.common.proto.client.ContinuePurchaseItem)o;

			// A null here means slot 1 held no object of this type, for example when the property
			// is read on the library table or on nil.
			if (obj == null)
			{
                // The Lua type of slot 1 selects the message: a table (such as the library table)
                // gets "unknown member name", anything else is reported as indexing a nil value.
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

			// The default instance is a reference object, so it goes through PushObject, whereas
			// the numeric and boolean properties below use Push.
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
	static int get_HasId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ContinuePurchaseItem obj = (com.norbelio.common.proto.client.ContinuePurchaseItem)o;

			if (obj == null)
			{
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasId on a nil value");
				}
			}

			// HasId reports whether the Id field was set on this message; Id below returns the
			// field's default value when it was not.
			LuaScriptMgr.Push(L, obj.HasId);
			return 1;
		}
		catch(Exception e)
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
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ContinuePurchaseItem obj = (com.norbelio.common.proto.client.ContinuePurchaseItem)o;

			if (obj == null)
			{
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Id");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Id);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetRewardList(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ContinuePurchaseItem obj = (com.norbelio.common.proto.client.ContinuePurchaseItem)o;

			if (obj == null)
			{
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GetRewardList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GetRewardList on a nil value");
				}
			}

			// The repeated-field collection is pushed through PushObject like the other reference
			// results; GetRewardCount and GetGetReward give indexed access to the same elements.
			LuaScriptMgr.PushObject(L, obj.GetRewardList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetRewardCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ContinuePurchaseItem obj = (com.norbelio.common.proto.client.ContinuePurchaseItem)o;

			if (obj == null)
			{
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GetRewardCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GetRewardCount on a nil value");
				}
			}

			// Number of entries in the repeated reward field; valid indexes for GetGetReward run
			// from 0 to this count minus one.
			LuaScriptMgr.Push(L, obj.GetRewardCount);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasIsGet(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ContinuePurchaseItem obj = (com.norbelio.common.proto.client.ContinuePurchaseItem)o;

			if (obj == null)
			{
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasIsGet");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasIsGet on a nil value");
				}
			}

			// Like HasId, HasIsGet tells whether IsGet was present, since a false IsGet cannot by
			// itself distinguish "unset" from "set to false".
			LuaScriptMgr.Push(L, obj.HasIsGet);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsGet(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ContinuePurchaseItem obj = (com.norbelio.common.proto.client.ContinuePurchaseItem)o;

			if (obj == null)
			{
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsGet");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsGet on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.IsGet);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasValue(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ContinuePurchaseItem obj = (com.norbelio.common.proto.client.ContinuePurchaseItem)o;

			if (obj == null)
			{
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasValue");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasValue on a nil value");
				}
			}

			// HasValue separates an absent Value from one explicitly set to its default.
			LuaScriptMgr.Push(L, obj.HasValue);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Value(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ContinuePurchaseItem obj = (com.norbelio.common.proto.client.ContinuePurchaseItem)o;

			if (obj == null)
			{
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Value");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Value on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Value);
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
			com.norbelio.common.proto.client.ContinuePurchaseItem obj = (com.norbelio.common.proto.client.ContinuePurchaseItem)o;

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

			// IsInitialized reports the protobuf check that all required fields are present;
			// scripts can test it before serializing.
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
			com.norbelio.common.proto.client.ContinuePurchaseItem obj = (com.norbelio.common.proto.client.ContinuePurchaseItem)o;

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

			// Number of bytes the message occupies when written with WriteTo; it does not include
			// any length prefix.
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
	static int GetGetReward(IntPtr L)
	{
		try
		{
			// Exactly two stack values are required: the receiver (from a colon call such as
			// item:GetGetReward(i)) and the index.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetNetObjectSelf takes the receiver from slot 1 and is given the full type name of
			// the message.
			com.norbelio.common.proto.client.ContinuePurchaseItem obj = (com.norbelio.common.proto.client.ContinuePurchaseItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.ContinuePurchaseItem");
			// Lua numbers are converted by truncating the double, so 2.9 becomes index 2; the
			// index is not shifted, so it follows the list's zero-based positions, not Lua's
			// 1-based ones.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The returned element is a reference object and is pushed with PushObject.
			com.norbelio.common.proto.client.CommonItem o = obj.GetGetReward(arg0);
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
	static int WriteTo(IntPtr L)
	{
		try
		{
			// Two values are expected: the receiver and an ICodedOutputStream that receives the
			// serialized bytes.
			LuaScriptMgr.CheckArgsCount(L, 2);
			com.norbelio.common.proto.client.ContinuePurchaseItem obj = (com.norbelio.common.proto.client.ContinuePurchaseItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.ContinuePurchaseItem");
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			obj.WriteTo(arg0);
			// WriteTo pushes nothing, so it reports zero results and the script's call evaluates
			// to no values.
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
			// Only the receiver is read; its hash code is pushed as a Lua number.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.ContinuePurchaseItem obj = (com.norbelio.common.proto.client.ContinuePurchaseItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.ContinuePurchaseItem");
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
			// GetVarObject combined with "as" yields null instead of throwing when slot 1 does not
			// hold this message type.
			com.norbelio.common.proto.client.ContinuePurchaseItem obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.ContinuePurchaseItem;
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// With a null receiver the result is true only when the other argument is also null:
			// Equals(nil, nil) gives true and Equals(nil, item) gives false; otherwise the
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
		// ParseFrom has several overloads, so the argument count and the runtime types of the
		// stack values select which one is called.
		int count = LuaDLL.lua_gettop(L);

		// Checks are tried in order and the first match wins; a one-argument call is tested as a
		// coded input stream, then a Stream, then a byte array, then a ByteString.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ContinuePurchaseItem o = com.norbelio.common.proto.client.ContinuePurchaseItem.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ContinuePurchaseItem o = com.norbelio.common.proto.client.ContinuePurchaseItem.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// The byte-array form reads slot 1 through GetArrayNumber<byte> before parsing.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			com.norbelio.common.proto.client.ContinuePurchaseItem o = com.norbelio.common.proto.client.ContinuePurchaseItem.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.ContinuePurchaseItem o = com.norbelio.common.proto.client.ContinuePurchaseItem.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		// The two-argument forms pair each input kind with an ExtensionRegistry in slot 2;
		// CheckTypes checks slots 1 and 2 together.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.ContinuePurchaseItem o = com.norbelio.common.proto.client.ContinuePurchaseItem.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.ContinuePurchaseItem o = com.norbelio.common.proto.client.ContinuePurchaseItem.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.ContinuePurchaseItem o = com.norbelio.common.proto.client.ContinuePurchaseItem.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.ContinuePurchaseItem o = com.norbelio.common.proto.client.ContinuePurchaseItem.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		// Reached when the count is 0, more than 2, or the types match none of the overloads
		// above.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.ContinuePurchaseItem.ParseFrom");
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

		// Unlike ParseFrom, the count alone decides the branch; GetNetObject is given the expected
		// type for each argument, so the conversion is done there instead of by a CheckTypes test.
		if (count == 1)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			com.norbelio.common.proto.client.ContinuePurchaseItem o = com.norbelio.common.proto.client.ContinuePurchaseItem.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.ContinuePurchaseItem o = com.norbelio.common.proto.client.ContinuePurchaseItem.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		// Reached for zero arguments or more than two.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.ContinuePurchaseItem.ParseDelimitedFrom");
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
		// With no arguments the builder starts empty; with one message argument it starts from a
		// copy of that message's fields.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			com.norbelio.common.proto.client.ContinuePurchaseItem.Builder o = com.norbelio.common.proto.client.ContinuePurchaseItem.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1)
		{
			com.norbelio.common.proto.client.ContinuePurchaseItem arg0 = (com.norbelio.common.proto.client.ContinuePurchaseItem)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.ContinuePurchaseItem));
			com.norbelio.common.proto.client.ContinuePurchaseItem.Builder o = com.norbelio.common.proto.client.ContinuePurchaseItem.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		// Any other argument count ends here with a Lua error naming the method.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.ContinuePurchaseItem.CreateBuilder");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.ContinuePurchaseItem obj = (com.norbelio.common.proto.client.ContinuePurchaseItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.ContinuePurchaseItem");
			// ToBuilder returns a builder that already holds this message's fields, so a script
			// can change one field and build a modified copy.
			com.norbelio.common.proto.client.ContinuePurchaseItem.Builder o = obj.ToBuilder();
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
			com.norbelio.common.proto.client.ContinuePurchaseItem obj = (com.norbelio.common.proto.client.ContinuePurchaseItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.ContinuePurchaseItem");
			// CreateBuilderForType ignores the receiver's field values and returns an empty
			// builder for the same message type.
			com.norbelio.common.proto.client.ContinuePurchaseItem.Builder o = obj.CreateBuilderForType();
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
