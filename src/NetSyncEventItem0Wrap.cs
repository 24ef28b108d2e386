/*
 * Exposes the SyncEventItem0 protocol buffer message to Lua scripts as a library named
 * NetSyncEventItem0. Register builds one table of method callbacks and one table of read-only
 * property getters, then passes both to LuaScriptMgr.RegisterLib together with the message type
 * and its GeneratedMessageLite base type. Each callback reads its arguments from the Lua stack L,
 * calls the matching member of the message class, pushes any result, and returns the number of
 * values it pushed. Instance callbacks expect the message in stack slot 1; static ones such as
 * ParseFrom, ParseDelimitedFrom and CreateBuilder read only their own arguments. Most callbacks
 * catch managed exceptions and hand them to SetPendingException rather than letting them leave the
 * callback.
 */
using System;
using LuaInterface;

public class NetSyncEventItem0Wrap
{
	/// <summary>
	/// The class holds no instance state: classType and every callback are static.
	/// </summary>
	public NetSyncEventItem0Wrap()
	{
	}

    /// <summary>
    /// Set once when the class is first used and pushed unchanged by GetClassType.
    /// </summary>
    private static Type classType = typeof(com.norbelio.common.proto.client.SyncEventItem0);

	public static void Register(IntPtr L)
	{
		// Each entry pairs the name a Lua script calls with the static callback that serves it.
		// "New" maps to a callback that only raises an error, so within this library instances
		// come from ParseFrom, ParseDelimitedFrom, DefaultInstance or a builder.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetGetReward", GetGetReward),
			new LuaMethod("GetCostReward", GetCostReward),
			new LuaMethod("GetOriginalReward", GetOriginalReward),
			new LuaMethod("WriteTo", WriteTo),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("Equals", Equals),
			new LuaMethod("ParseFrom", ParseFrom),
			new LuaMethod("ParseDelimitedFrom", ParseDelimitedFrom),
			new LuaMethod("CreateBuilder", CreateBuilder),
			new LuaMethod("ToBuilder", ToBuilder),
			new LuaMethod("CreateBuilderForType", CreateBuilderForType),
			new LuaMethod("New", _CreateNetSyncEventItem0),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every property is registered with a getter and a null setter, so none of these members
		// can be assigned from Lua through this wrapper. The FieldNumber entries and
		// DefaultInstance read no stack slot; every other getter reads the message in slot 1.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("IdFieldNumber", get_IdFieldNumber, null),
			new LuaField("GetRewardFieldNumber", get_GetRewardFieldNumber, null),
			new LuaField("CostRewardFieldNumber", get_CostRewardFieldNumber, null),
			new LuaField("OriginalRewardFieldNumber", get_OriginalRewardFieldNumber, null),
			new LuaField("VipLimitFieldNumber", get_VipLimitFieldNumber, null),
			new LuaField("BuyTimeFieldNumber", get_BuyTimeFieldNumber, null),
			new LuaField("UserBuyTimeFieldNumber", get_UserBuyTimeFieldNumber, null),
			new LuaField("IsBuyFieldNumber", get_IsBuyFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasId", get_HasId, null),
			new LuaField("Id", get_Id, null),
			new LuaField("GetRewardList", get_GetRewardList, null),
			new LuaField("GetRewardCount", get_GetRewardCount, null),
			new LuaField("CostRewardList", get_CostRewardList, null),
			new LuaField("CostRewardCount", get_CostRewardCount, null),
			new LuaField("OriginalRewardList", get_OriginalRewardList, null),
			new LuaField("OriginalRewardCount", get_OriginalRewardCount, null),
			new LuaField("HasVipLimit", get_HasVipLimit, null),
			new LuaField("VipLimit", get_VipLimit, null),
			new LuaField("HasBuyTime", get_HasBuyTime, null),
			new LuaField("BuyTime", get_BuyTime, null),
			new LuaField("HasUserBuyTime", get_HasUserBuyTime, null),
			new LuaField("UserBuyTime", get_UserBuyTime, null),
			new LuaField("HasIsBuy", get_HasIsBuy, null),
			new LuaField("IsBuy", get_IsBuy, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// The last argument names the base type, GeneratedMessageLite closed over the message and
		// its Builder. RegisterLib receives it alongside the message type and the two arrays built
		// above.
		LuaScriptMgr.RegisterLib(L, "NetSyncEventItem0", typeof(com.norbelio.common.proto.client.SyncEventItem0), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.SyncEventItem0, com.norbelio.common.proto.client.SyncEventItem0.Builder>));
	}

	/// <summary>
	/// Backs New. It never constructs a message. Instead it raises a Lua error that names the
	/// message type and reports zero results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetSyncEventItem0(IntPtr L)
	{
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.SyncEventItem0 class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Reads no arguments and has no try/catch. It pushes the cached classType and reports one
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Pushes 1 as the Id field number. The FieldNumber getters push integer literals instead of
	/// reading the message class, so a value here changes only when this method is edited.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IdFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 1);
			return 1;
		}
		catch (Exception e)
		{
			// Records the exception on the interpreter wrapper instead of letting it cross back
			// into native Lua code. Returning 0 tells Lua that no result was pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes 6. Across the FieldNumber getters the values are 1, 6, 7, 10, 11, 12, 16 and 17, so
	/// the field numbers are not consecutive.
	/// </summary>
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
	static int get_CostRewardFieldNumber(IntPtr L)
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

	/// <summary>
	/// Pushes 10 for OriginalReward. This is not adjacent to CostReward's 7, so two neighbouring
	/// fields in this list cannot be assumed to differ by one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OriginalRewardFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 10);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VipLimitFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 11);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BuyTimeFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 12);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes 16 for UserBuyTime, which follows BuyTime's 12 with a gap.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserBuyTimeFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 16);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsBuyFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 17);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// A static property: it reads no stack slot and pushes the message class's DefaultInstance
	/// with PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultInstance(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.SyncEventItem0.DefaultInstance);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// The instance getters share this shape. Slot 1 holds the object being indexed. A null from
	/// GetLuaObject leads to a Lua error. A non-null object of some other type makes the cast throw
	/// instead, and the catch below records that exception.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultInstanceForType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)o;

			if (obj == null)
			{
				// The Lua type of slot 1 selects the wording. A table reports an unknown member
				// name, and any other type reports indexing a nil value.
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

			// Reads DefaultInstanceForType through the instance rather than through the static
			// property used by get_DefaultInstance.
			LuaScriptMgr.PushObject(L, obj.DefaultInstanceForType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the presence flag for Id. The flag tells whether the field was set, which get_Id
	/// alone cannot show, because an unset field still returns a value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)o;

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

			LuaScriptMgr.Push(L, obj.HasId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the Id value with Push. If HasId is false, this is the field's default value rather
	/// than an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)o;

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
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// The repeated GetReward field goes through PushObject, like every other message-valued result
	/// here. Push handles numbers, booleans and the Type in GetClassType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetRewardList(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)o;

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

			LuaScriptMgr.PushObject(L, obj.GetRewardList);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the number of entries in the GetReward list. Valid indexes for GetGetReward run from
	/// 0 to count - 1, so a count of 3 allows 0, 1 and 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetRewardCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)o;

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

			LuaScriptMgr.Push(L, obj.GetRewardCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same shape as get_GetRewardList, but it pushes the CostReward list object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CostRewardList(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CostRewardList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CostRewardList on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.CostRewardList);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the CostReward entry count. This bounds the indexes that GetCostReward accepts.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CostRewardCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CostRewardCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CostRewardCount on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.CostRewardCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same shape as get_GetRewardList, but it pushes the OriginalReward list object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OriginalRewardList(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name OriginalRewardList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index OriginalRewardList on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.OriginalRewardList);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the OriginalReward entry count. This bounds the indexes that GetOriginalReward
	/// accepts.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OriginalRewardCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name OriginalRewardCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index OriginalRewardCount on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.OriginalRewardCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes whether VipLimit was set. Lua code can check this before trusting get_VipLimit.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasVipLimit(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasVipLimit");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasVipLimit on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasVipLimit);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the VipLimit value as a number. When HasVipLimit is false, it pushes the field's
	/// default.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VipLimit(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name VipLimit");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index VipLimit on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.VipLimit);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Presence flag for BuyTime. It is read from the same slot-1 object as the value getter that
	/// follows.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasBuyTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasBuyTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasBuyTime on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasBuyTime);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the BuyTime value. Its meaning as a count or a time comes only from the message
	/// class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BuyTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name BuyTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index BuyTime on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.BuyTime);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Presence flag for UserBuyTime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasUserBuyTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasUserBuyTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasUserBuyTime on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasUserBuyTime);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the UserBuyTime value. As with the other scalar getters, it pushes the default when
	/// the presence flag is false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserBuyTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name UserBuyTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index UserBuyTime on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.UserBuyTime);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Presence flag for IsBuy. It separates an unset field from one explicitly set to false, which
	/// get_IsBuy alone cannot do.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasIsBuy(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasIsBuy");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasIsBuy on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasIsBuy);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the IsBuy value as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsBuy(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsBuy");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsBuy on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.IsBuy);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the message's own answer to whether all of its required fields are set. The wrapper
	/// performs no check of its own.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsInitialized(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)o;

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

			LuaScriptMgr.Push(L, obj.IsInitialized);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the encoded length in bytes that the message reports. This is the number of bytes
	/// WriteTo emits for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SerializedSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)o;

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

			LuaScriptMgr.Push(L, obj.SerializedSize);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Slot 1 is self and slot 2 is the index. CheckArgsCount requires exactly two values, so a
	/// call made with a dot instead of a colon fails because self is missing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGetReward(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetNetObjectSelf checks slot 1 against the named message type before the cast.
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventItem0");
			// GetNumber yields a Lua number, and the (int) cast truncates toward zero, so 2.7
			// becomes 2 and -0.5 becomes 0. The index is passed on unchanged, with no shift from
			// Lua's 1-based convention. An index the message rejects throws, and the catch records
			// it.
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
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

	/// <summary>
	/// Same shape as GetGetReward, but it reads from the CostReward list. The same zero-based index
	/// rule and truncation apply.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCostReward(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventItem0");
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			com.norbelio.common.proto.client.CommonItem o = obj.GetCostReward(arg0);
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
	/// Same shape as GetGetReward, but it reads from the OriginalReward list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOriginalReward(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventItem0");
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			com.norbelio.common.proto.client.CommonItem o = obj.GetOriginalReward(arg0);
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
	/// Serializes self into the ICodedOutputStream in slot 2. It returns zero results because
	/// WriteTo is void. GetNetObject checks slot 2 against the stream interface before the cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteTo(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventItem0");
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

	/// <summary>
	/// Takes only self, so exactly one stack value is allowed. It pushes the message's own hash
	/// code as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventItem0");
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

	/// <summary>
	/// Unlike the other instance methods, this reads self with GetVarObject and an as-cast. A nil
	/// self, or one of another type, therefore becomes null instead of an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			com.norbelio.common.proto.client.SyncEventItem0 obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.SyncEventItem0;
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// With a null self the result is just whether the argument is nil. So Equals(nil, nil)
			// gives true and Equals(nil, msg) gives false. With a real message, its own Equals
			// decides, including against a nil argument.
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
	/// The overload is chosen by argument count and runtime type, trying them in this order. If an
	/// object matched more than one type, the earlier branch would win.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseFrom(IntPtr L)
	{
		try
		{
		// The stack count selects the group first. A count of 1 tries the four single-source
		// types, and a count of 2 tries those same four paired with an ExtensionRegistry. Any
		// other count or type combination falls through to the error branch.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = com.norbelio.common.proto.client.SyncEventItem0.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = com.norbelio.common.proto.client.SyncEventItem0.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// The byte[] branches read the argument through GetArrayNumber<byte> instead of the
			// GetLuaObject cast used by the other branches.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = com.norbelio.common.proto.client.SyncEventItem0.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = com.norbelio.common.proto.client.SyncEventItem0.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SyncEventItem0 obj = com.norbelio.common.proto.client.SyncEventItem0.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SyncEventItem0 obj = com.norbelio.common.proto.client.SyncEventItem0.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SyncEventItem0 obj = com.norbelio.common.proto.client.SyncEventItem0.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SyncEventItem0 obj = com.norbelio.common.proto.client.SyncEventItem0.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Reached when no branch matches, for example with a count of 3, or a number in slot 1
			// when a stream is expected. Zero results follow.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SyncEventItem0.ParseFrom");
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
		// Selects the overload by count alone. Types are enforced afterward by GetNetObject, which
		// receives the expected type for each slot. The message class reads a length prefix and
		// then that many bytes from the stream.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			com.norbelio.common.proto.client.SyncEventItem0 obj = com.norbelio.common.proto.client.SyncEventItem0.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.SyncEventItem0 obj = com.norbelio.common.proto.client.SyncEventItem0.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SyncEventItem0.ParseDelimitedFrom");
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
		// No try/catch surrounds this callback, so its exceptions are not passed to
		// SetPendingException as they are in most others. Zero arguments produce an empty builder.
		// One argument must be a SyncEventItem0 and produces a builder filled from it.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			com.norbelio.common.proto.client.SyncEventItem0.Builder o = com.norbelio.common.proto.client.SyncEventItem0.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1)
		{
			com.norbelio.common.proto.client.SyncEventItem0 arg0 = (com.norbelio.common.proto.client.SyncEventItem0)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.SyncEventItem0));
			com.norbelio.common.proto.client.SyncEventItem0.Builder o = com.norbelio.common.proto.client.SyncEventItem0.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Any count other than 0 or 1 raises this Lua error, and zero results are reported.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SyncEventItem0.CreateBuilder");
		}

		return 0;
	}

	/// <summary>
	/// Pushes a builder that starts from self's field values. Edits to it do not change self,
	/// because built protocol buffer messages are immutable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventItem0");
			com.norbelio.common.proto.client.SyncEventItem0.Builder o = obj.ToBuilder();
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
	/// Unlike ToBuilder, this ignores self's field values and pushes a builder that starts empty.
	/// Self only determines which builder type is produced.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateBuilderForType(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.SyncEventItem0 obj = (com.norbelio.common.proto.client.SyncEventItem0)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventItem0");
			com.norbelio.common.proto.client.SyncEventItem0.Builder o = obj.CreateBuilderForType();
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
