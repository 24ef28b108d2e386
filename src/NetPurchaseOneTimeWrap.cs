/*
 * Exposes the PurchaseOneTime protocol buffer message to Lua scripts through LuaInterface.
 * Register builds a table of method callbacks and a table of read-only property getters, then
 * hands both to LuaScriptMgr.RegisterLib under the Lua name NetPurchaseOneTime. Each callback
 * follows the Lua C function convention: it reads its arguments from the Lua stack L, calls the
 * matching member of the message or its static API, pushes any result, and returns how many values
 * it pushed. Most callbacks catch any exception, record it with SetPendingException, and return
 * zero results. Scripts cannot construct messages directly; they get them from ParseFrom,
 * ParseDelimitedFrom, DefaultInstance or a builder.
 */
using System;
using LuaInterface;

public class NetPurchaseOneTimeWrap
{
	/// <summary>
	/// Everything Register uses is static, so no instance of this wrapper is needed to register the
	/// message with Lua.
	/// </summary>
	public NetPurchaseOneTimeWrap()
	{
	}

	/// <summary>
	/// Computed once when the class is initialised, then pushed unchanged by every GetClassType
	/// call.
	/// </summary>
	static Type classType = typeof(com.norbelio.common.proto.client.PurchaseOneTime);

	/// <summary>
	/// Scripts can reach the callbacks below only after this has run on the Lua state L, because
	/// this is the only place they are named.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each entry pairs a script-visible name with a static callback. A Lua call such as
		// msg:ToBuilder() lands in ToBuilder below with msg at stack index 1. New is mapped to a
		// callback that only raises an error.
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
			new LuaMethod("New", _CreateNetPurchaseOneTime),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every property gets a getter and a null setter, so none of them can be assigned from Lua
		// through this table. The four FieldNumber entries and DefaultInstance ignore any receiver
		// and return fixed values.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("IdFieldNumber", get_IdFieldNumber, null),
			new LuaField("RmbFieldNumber", get_RmbFieldNumber, null),
			new LuaField("GetRewardFieldNumber", get_GetRewardFieldNumber, null),
			new LuaField("IsGetFieldNumber", get_IsGetFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasId", get_HasId, null),
			new LuaField("Id", get_Id, null),
			new LuaField("HasRmb", get_HasRmb, null),
			new LuaField("Rmb", get_Rmb, null),
			new LuaField("GetRewardList", get_GetRewardList, null),
			new LuaField("GetRewardCount", get_GetRewardCount, null),
			new LuaField("HasIsGet", get_HasIsGet, null),
			new LuaField("IsGet", get_IsGet, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// Registers both tables under the Lua name NetPurchaseOneTime for the message type. The
		// final argument passes GeneratedMessageLite, closed over PurchaseOneTime and its Builder,
		// as the parent type.
		LuaScriptMgr.RegisterLib(L, "NetPurchaseOneTime", typeof(com.norbelio.common.proto.client.PurchaseOneTime), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.PurchaseOneTime, com.norbelio.common.proto.client.PurchaseOneTime.Builder>));
	}

	/// <summary>
	/// Bound to the name New, so NetPurchaseOneTime.New(...) ends here whatever arguments a script
	/// passes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetPurchaseOneTime(IntPtr L)
	{
		// Raises a Lua error instead of creating an object; the return 0 that follows reports no
		// results.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.PurchaseOneTime class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Reads no arguments and pushes the cached classType as its single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IdFieldNumber(IntPtr L)
	{
		try
		{
			// The constant 1 is pushed as the field number, and the return value 1 is the count of
			// results, not the value. The other FieldNumber getters have the same shape with their
			// own constants, and none of them read stack index 1.
			LuaScriptMgr.Push(L, 1);
			return 1;
		}
		catch (Exception e)
		{
			// Stores the exception on the interpreter and reports zero results instead of
			// rethrowing. Every catch block in this file does the same.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RmbFieldNumber(IntPtr L)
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetRewardFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 6);
			return 1;
		}
		catch (Exception e)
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
			LuaScriptMgr.Push(L, 7);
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
			// Pushes the shared static default message as an object reference. No receiver is
			// read, so this also works when accessed on the library table itself.
			LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.PurchaseOneTime.DefaultInstance);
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
			// Index 1 holds the receiver; for msg.DefaultInstanceForType this is msg.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// An explicit cast leaves null as null but throws InvalidCastException for any other
			// non-message object, and the catch turns that into a pending exception.
			com.norbelio.common.proto.client.PurchaseOneTime obj = (com.norbelio.common.proto.client.PurchaseOneTime)o;

			// A null receiver is split by its Lua type. A table means the script indexed a name
			// this getter does not resolve; any other type means it indexed a nil value. Every
			// instance getter below repeats this check, with its own member name in the messages.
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

			// Asks the message itself for its type's default instance and pushes it as an object
			// reference.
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
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PurchaseOneTime obj = (com.norbelio.common.proto.client.PurchaseOneTime)o;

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

			// Push is used for plain values such as bools and numbers, while PushObject is used
			// for message and list references. HasId reports presence separately from the value
			// that get_Id pushes.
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
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PurchaseOneTime obj = (com.norbelio.common.proto.client.PurchaseOneTime)o;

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

			// Pushed as a number; pair it with HasId to tell an unset field from one explicitly
			// set to its default.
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
	static int get_HasRmb(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PurchaseOneTime obj = (com.norbelio.common.proto.client.PurchaseOneTime)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasRmb");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasRmb on a nil value");
				}
			}

			// Presence flag for Rmb, read and pushed the same way as HasId.
			LuaScriptMgr.Push(L, obj.HasRmb);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Rmb(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PurchaseOneTime obj = (com.norbelio.common.proto.client.PurchaseOneTime)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Rmb");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Rmb on a nil value");
				}
			}

			// Uses Push, so the value arrives in Lua as a plain value rather than a wrapped
			// object.
			LuaScriptMgr.Push(L, obj.Rmb);
			return 1;
		}
		catch (Exception e)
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
			com.norbelio.common.proto.client.PurchaseOneTime obj = (com.norbelio.common.proto.client.PurchaseOneTime)o;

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

			// Pushes the whole repeated field as one .NET object reference, not a Lua table.
			// Scripts read single entries with GetGetReward and the length with GetRewardCount.
			LuaScriptMgr.PushObject(L, obj.GetRewardList);
			return 1;
		}
		catch (Exception e)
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
			com.norbelio.common.proto.client.PurchaseOneTime obj = (com.norbelio.common.proto.client.PurchaseOneTime)o;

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

			// Length of the repeated reward field; an empty list gives 0.
			LuaScriptMgr.Push(L, obj.GetRewardCount);
			return 1;
		}
		catch (Exception e)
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
			com.norbelio.common.proto.client.PurchaseOneTime obj = (com.norbelio.common.proto.client.PurchaseOneTime)o;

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

			// Presence flag for IsGet, pushed as a bool like HasId and HasRmb.
			LuaScriptMgr.Push(L, obj.HasIsGet);
			return 1;
		}
		catch (Exception e)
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
			com.norbelio.common.proto.client.PurchaseOneTime obj = (com.norbelio.common.proto.client.PurchaseOneTime)o;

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

			// Pushed as a bool; check HasIsGet to know whether the field was present.
			LuaScriptMgr.Push(L, obj.IsGet);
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
			com.norbelio.common.proto.client.PurchaseOneTime obj = (com.norbelio.common.proto.client.PurchaseOneTime)o;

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

			// Forwards the message's own IsInitialized result as a bool.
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
			com.norbelio.common.proto.client.PurchaseOneTime obj = (com.norbelio.common.proto.client.PurchaseOneTime)o;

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

			// Pushes the size the message reports for its serialized form, as a number.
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
	static int GetGetReward(IntPtr L)
	{
		try
		{
			// Expects exactly two stack values, the receiver and an index. Any other count is
			// rejected by CheckArgsCount before the receiver is read.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetNetObjectSelf reads the receiver at index 1 and checks it against the given type
			// name.
			com.norbelio.common.proto.client.PurchaseOneTime obj = (com.norbelio.common.proto.client.PurchaseOneTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.PurchaseOneTime");
			// Lua numbers are doubles, and the cast truncates toward zero, so 2.9 becomes 2 and
			// -0.5 becomes 0. The index is passed on unchanged, with no shift between Lua's
			// 1-based habit and the list's own indexing.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// Anything GetGetReward throws ends in the catch block, so Lua then gets zero results.
			com.norbelio.common.proto.client.CommonItem o = obj.GetGetReward(arg0);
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
			// Takes the receiver plus one output stream. Nothing is pushed back, so the method
			// returns 0 on success as well as on failure.
			LuaScriptMgr.CheckArgsCount(L, 2);
			com.norbelio.common.proto.client.PurchaseOneTime obj = (com.norbelio.common.proto.client.PurchaseOneTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.PurchaseOneTime");
			// GetNetObject checks the second argument against ICodedOutputStream before the cast.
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
			// Takes the receiver alone and pushes the message's own hash code as a number.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.PurchaseOneTime obj = (com.norbelio.common.proto.client.PurchaseOneTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.PurchaseOneTime");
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
			// Uses GetVarObject with 'as' instead of a checked read, so a receiver of any other
			// type yields null here rather than an error.
			com.norbelio.common.proto.client.PurchaseOneTime obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.PurchaseOneTime;
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// With a null receiver, the result is whether the second argument is null too: two
			// arguments that both read as null compare equal, and null against a message compares
			// unequal.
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
		// The argument count selects the one- or two-argument group, and within each group the
		// type checks pick the input source. Three or more arguments, or types that match no
		// branch, reach the error at the end.
		int count = LuaDLL.lua_gettop(L);

		// Overloads are tried in this order and the first whose type check passes wins, so a value
		// that would pass more than one check always takes the earlier branch.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			// This branch's types were already checked, so a plain GetLuaObject read and cast is
			// used instead of GetNetObject.
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PurchaseOneTime o = com.norbelio.common.proto.client.PurchaseOneTime.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PurchaseOneTime o = com.norbelio.common.proto.client.PurchaseOneTime.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// A byte array is read with GetArrayNumber<byte> rather than as a wrapped object,
			// unlike the other sources.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			com.norbelio.common.proto.client.PurchaseOneTime o = com.norbelio.common.proto.client.PurchaseOneTime.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PurchaseOneTime o = com.norbelio.common.proto.client.PurchaseOneTime.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			// The two-argument forms add an ExtensionRegistry as the second value; CheckTypes,
			// starting at index 1, checks both positions in order.
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.PurchaseOneTime o = com.norbelio.common.proto.client.PurchaseOneTime.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.PurchaseOneTime o = com.norbelio.common.proto.client.PurchaseOneTime.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.PurchaseOneTime o = com.norbelio.common.proto.client.PurchaseOneTime.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.PurchaseOneTime o = com.norbelio.common.proto.client.PurchaseOneTime.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		// Raised for any count other than 1 or 2, and for argument types that pass none of the
		// checks above.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.PurchaseOneTime.ParseFrom");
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
		// Dispatches on count alone, with no type test; a wrong type surfaces from GetNetObject
		// and ends in the catch block.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			// Reads one length-prefixed message from the stream, following the protocol buffer
			// delimited format.
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			com.norbelio.common.proto.client.PurchaseOneTime o = com.norbelio.common.proto.client.PurchaseOneTime.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			// Same as the single-argument form, plus an ExtensionRegistry read from index 2.
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.PurchaseOneTime o = com.norbelio.common.proto.client.PurchaseOneTime.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		// Reached with zero arguments or with more than two.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.PurchaseOneTime.ParseDelimitedFrom");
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
		// Zero arguments gives an empty builder; one argument gives a builder seeded from that
		// message. Unlike ParseFrom, this has no try/catch, so a wrong argument type surfaces as an
		// exception from GetNetObject rather than as a pending exception.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			// A static call on the message type that reads no receiver, so
			// NetPurchaseOneTime.CreateBuilder() works without any message instance.
			com.norbelio.common.proto.client.PurchaseOneTime.Builder o = com.norbelio.common.proto.client.PurchaseOneTime.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1)
		{
			// The argument message is left as it is; later edits go to the returned builder.
			com.norbelio.common.proto.client.PurchaseOneTime arg0 = (com.norbelio.common.proto.client.PurchaseOneTime)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.PurchaseOneTime));
			com.norbelio.common.proto.client.PurchaseOneTime.Builder o = com.norbelio.common.proto.client.PurchaseOneTime.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.PurchaseOneTime.CreateBuilder");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			// Accepts only the receiver. ToBuilder returns a builder already holding this
			// message's field values, whereas CreateBuilderForType below returns an empty one.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.PurchaseOneTime obj = (com.norbelio.common.proto.client.PurchaseOneTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.PurchaseOneTime");
			com.norbelio.common.proto.client.PurchaseOneTime.Builder o = obj.ToBuilder();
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
			// Works like CreateBuilder() with no arguments but is reached through an existing
			// message; the receiver's field values are not copied into the result.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.PurchaseOneTime obj = (com.norbelio.common.proto.client.PurchaseOneTime)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.PurchaseOneTime");
			com.norbelio.common.proto.client.PurchaseOneTime.Builder o = obj.CreateBuilderForType();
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
