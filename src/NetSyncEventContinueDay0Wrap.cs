/*
 * Lets Lua scripts read and use one generated protobuf-lite message type through static callbacks
 * that work on the Lua stack. Register builds one table of callable methods and one table of
 * read-only fields, then registers them under a Lua name with the generic message base as parent.
 * Each callback reads the message and any arguments from the stack at L, calls the matching .NET
 * member, pushes the result, and returns how many values it pushed. Bad arguments end in a Lua
 * error raised through luaL_error, while .NET exceptions are caught and stored as pending.
 * Register must run before scripts can use the name; the only shared state is the cached class
 * type.
 */
using System;
using LuaInterface;

/// <summary>
/// Everything here is static, so the class acts only as a holder for callbacks; the sole stored
/// value is classType.
/// </summary>
public class NetSyncEventContinueDay0Wrap
{
	/// <summary>
	/// No instance state exists, so an instance of this wrapper carries nothing that the static
	/// callbacks read.
	/// </summary>
	public NetSyncEventContinueDay0Wrap()
	{
	}

	/// <summary>
	/// Cached once and returned by GetClassType, so scripts can compare or reflect on the wrapped
	/// type without a lookup per call.
	/// </summary>
	static Type classType = typeof(com.norbelio.common.proto.client.SyncEventContinueDay0);
	
	/// <summary>
	/// Binds the methods and read-only fields below to the Lua table "NetSyncEventContinueDay0" and
	/// names the generic message base type as its parent, so members not listed here are resolved
	/// through that base.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs a Lua-side key with a static callback taking the Lua state. The method
		// groups GetHashCode and Equals bind to the static IntPtr overloads below, because only
		// those match the callback delegate's signature.
		LuaMethod[] regs1 =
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
			new LuaMethod("New", _CreateNetSyncEventContinueDay0),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// Each field has only a getter and a null setter, so every one of them is read-only from
		// Lua.
		LuaField[] regs2 =
		{
            new LuaField("IdFieldNumber", get_IdFieldNumber, null),
            new LuaField("GetRewardFieldNumber", get_GetRewardFieldNumber, null),
            new LuaField("CostRewardFieldNumber", get_CostRewardFieldNumber, null),
            new LuaField("OriginalRewardFieldNumber", get_OriginalRewardFieldNumber, null),
            new LuaField("VipLimitFieldNumber", get_VipLimitFieldNumber, null),
            new LuaField("DayIndexFieldNumber", get_DayIndexFieldNumber, null),
            new LuaField("MaxBuyCountFieldNumber", get_MaxBuyCountFieldNumber, null),
            new LuaField("CurrBuyCountFieldNumber", get_CurrBuyCountFieldNumber, null),
            new LuaField("IsBuyFieldNumber", get_IsBuyFieldNumber, null),
            new LuaField("TodayPurchaseValueFieldNumber", get_TodayPurchaseValueFieldNumber, null),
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
            new LuaField("HasDayIndex", get_HasDayIndex, null),
            new LuaField("DayIndex", get_DayIndex, null),
            new LuaField("HasMaxBuyCount", get_HasMaxBuyCount, null),
            new LuaField("MaxBuyCount", get_MaxBuyCount, null),
            new LuaField("HasCurrBuyCount", get_HasCurrBuyCount, null),
            new LuaField("CurrBuyCount", get_CurrBuyCount, null),
            new LuaField("HasIsBuy", get_HasIsBuy, null),
            new LuaField("IsBuy", get_IsBuy, null),
            new LuaField("HasTodayPurchaseValue", get_HasTodayPurchaseValue, null),
            new LuaField("TodayPurchaseValue", get_TodayPurchaseValue, null),
            new LuaField("IsInitialized", get_IsInitialized, null),
            new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// The base type passed last is what lets scripts reach inherited protobuf members that are
		// not wrapped in this file.
		LuaScriptMgr.RegisterLib(L, "NetSyncEventContinueDay0", typeof(com.norbelio.common.proto.client.SyncEventContinueDay0), regs1, regs2, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.SyncEventContinueDay0, com.norbelio.common.proto.client.SyncEventContinueDay0.Builder>));
	}
	
	/// <summary>
	/// Bound to the Lua name "New", so a script calling New always gets an error. In this file,
	/// message objects reach Lua through ParseFrom, ParseDelimitedFrom, DefaultInstance and the
	/// builder callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetSyncEventContinueDay0(IntPtr L)
	{
		// The message text names the full .NET type, so a script author sees which wrapped type
		// refused construction.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.SyncEventContinueDay0 class does not have a constructor function");
		// luaL_error does not return normally; this return exists only so the method compiles.
		return 0;
	}
	
	/// <summary>
	/// Reads nothing from the stack, so it gives the same result whether it is called with a dot or
	/// a colon.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type object, not a new typeof lookup, so repeated calls push the same
		// Type instance.
		LuaScriptMgr.Push(L, classType);
		// One result is reported to Lua: the Type object pushed above.
		return 1;
	}
    
	/// <summary>
	/// Field-number getters take no message from the stack, so they can be read from the class
	/// table without an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IdFieldNumber(IntPtr L)
	{
		// Every callback in this file that is wrapped in try follows the same shape: one pushed
		// value on success, zero values plus a pending exception on failure.
		try
		{
            // Field numbers are fixed by the message schema and must match the tags used on the
            // wire; changing one here without the schema breaks reads that rely on it.
            LuaScriptMgr.Push(L, 1);
			// The return value is the count of results Lua takes from the stack; it must match the
			// number of pushes above.
			return 1;
		}
		catch(Exception e)
		{
			// Exceptions are not allowed to cross into native Lua code; they are stored and raised
			// on the Lua side once this callback returns.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			// Zero results are reported, so the Lua caller sees no value until the pending
			// exception is raised.
			return 0;
		}
	}

	/// <summary>
	/// Same shape as the Id field number, for the first of the three repeated reward lists.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetRewardFieldNumber(IntPtr L)
	{
		try
		{
            // 6 must stay equal to the tag that the generated code writes for the GetReward list.
            LuaScriptMgr.Push(L, 6);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Field number of the cost list, which GetCostReward and CostRewardList read from.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CostRewardFieldNumber(IntPtr L)
	{
		try
		{
            // 7 is pushed as a Lua number, the same way as every other field number in this file.
            LuaScriptMgr.Push(L, 7);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Field number of the third repeated list, read through GetOriginalReward and
	/// OriginalRewardList.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OriginalRewardFieldNumber(IntPtr L)
	{
		try
		{
            // 10 is a fixed literal here, not read from the message type, so a schema change needs
            // this line updated by hand.
            LuaScriptMgr.Push(L, 10);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Field number for the VipLimit scalar.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VipLimitFieldNumber(IntPtr L)
	{
		try
		{
            // 11 is pushed as a number; no message object is involved.
            LuaScriptMgr.Push(L, 11);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Field number for DayIndex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DayIndexFieldNumber(IntPtr L)
	{
		try
		{
            // 14 is a literal, like the other field numbers, and must agree with the schema tag.
            LuaScriptMgr.Push(L, 14);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Field number for MaxBuyCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxBuyCountFieldNumber(IntPtr L)
	{
		try
		{
            // 15 is a literal matching the MaxBuyCount tag.
            LuaScriptMgr.Push(L, 15);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Field number for CurrBuyCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrBuyCountFieldNumber(IntPtr L)
	{
		try
		{
            // 16 is a literal matching the CurrBuyCount tag.
            LuaScriptMgr.Push(L, 16);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Field number for IsBuy.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsBuyFieldNumber(IntPtr L)
	{
		try
		{
            // 17 is a literal matching the IsBuy tag.
            LuaScriptMgr.Push(L, 17);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Field number for TodayPurchaseValue, the last field number registered in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TodayPurchaseValueFieldNumber(IntPtr L)
	{
		try
		{
            // 18 is a literal matching the TodayPurchaseValue tag.
            LuaScriptMgr.Push(L, 18);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Static property getter: it ignores the stack, so msg.DefaultInstance and
	/// NetSyncEventContinueDay0.DefaultInstance give the same object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DefaultInstance(IntPtr L)
    {
        // Reading the static DefaultInstance can throw only through the type's own initialization;
        // any such exception becomes pending.
        try
        {
            // The shared default instance is pushed as is, so every script that reads it receives
            // the same object.
            LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.SyncEventContinueDay0.DefaultInstance);
            // One value, the default message, is handed back to Lua.
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
	
	/// <summary>
	/// Instance counterpart of DefaultInstance, reached through a message object rather than the
	/// class table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DefaultInstanceForType(IntPtr L)
    {
        try
        {
            // For a field getter, stack slot 1 holds the object being indexed, for example msg in
            // msg.DefaultInstanceForType.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            // A direct cast of a non-null object of another type throws InvalidCastException,
            // which the catch turns into a pending exception rather than the named Lua error
            // below.
            com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)o;
            // A null here means the first argument was not a message of this type; a table means a
            // script asked for a member that is not registered, anything else means indexing
            // through nil.
            if(obj == null)
            {
                // The Lua type is read only to pick the error text; it does not change what is
                // pushed.
                LuaTypes types = LuaDLL.lua_type(L, 1);
                
                // A table in slot 1 means the class table itself was indexed, so the member exists
                // only on instances.
                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name DefaultInstanceForType");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index DefaultInstanceForType on a nil value");
                }
            }
            // luaL_error does not return normally, so this dereference is reached only with a
            // non-null obj.
            LuaScriptMgr.PushObject(L, obj.DefaultInstanceForType);
            // Reported only after a successful push of the instance's default.
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
	
	/// <summary>
	/// Presence flag for Id; the same null-check and error pattern as DefaultInstanceForType guards
	/// every instance getter below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HasId(IntPtr L)
    {
        try
        {
            // Slot 1 is the message being indexed; nil here leads to the "nil value" error text.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)o;
            if(obj == null)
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
            // HasId separates a field that was never set from one set to its default value; Id
            // alone cannot show that difference.
            LuaScriptMgr.Push(L, obj.HasId);
            // One boolean result is returned to Lua.
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
	
	/// <summary>
	/// Returns the Id value; protobuf returns the field default when Id is unset, so HasId is the
	/// way to tell the two apart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Id(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)o;
            if(obj == null)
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
            // Push picks its overload from the compile-time type of Id, so a schema type change
            // would change the Lua value type scripts receive.
            LuaScriptMgr.Push(L, obj.Id);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
	
	/// <summary>
	/// Exposes the whole reward list object rather than a single element.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_GetRewardList(IntPtr L)
    {
        try
        {
            // Same self lookup as the other instance getters: slot 1 must be a message of this
            // type.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)o;
            if(obj == null)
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
            // The list object itself is pushed, not a Lua table, so scripts index it through its
            // .NET members.
            LuaScriptMgr.PushObject(L, obj.GetRewardList);
            // One result, the list object, is returned.
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
	
	/// <summary>
	/// Element count of the GetReward list; for three rewards it is 3 and valid GetGetReward
	/// indexes are 0, 1 and 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_GetRewardCount(IntPtr L)
    {
        try
        {
            // Reading the count needs a message instance; indexing it on the class table gives the
            // "unknown member name" error.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)o;
            if(obj == null)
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
            // The count matches the length of GetRewardList, and valid indexes for GetGetReward
            // range from zero up to one less than it.
            LuaScriptMgr.Push(L, obj.GetRewardCount);
            // The count is pushed as a Lua number.
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
	
	/// <summary>
	/// Exposes the cost list object the same way GetRewardList exposes its list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CostRewardList(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)o;
            if(obj == null)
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
            // PushObject keeps the list as a .NET object on the Lua side; its elements are the
            // items GetCostReward returns by index.
            LuaScriptMgr.PushObject(L, obj.CostRewardList);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
	
	/// <summary>
	/// Length of the cost list; valid GetCostReward indexes run from 0 to this value minus 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CostRewardCount(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)o;
            if(obj == null)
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
            // An empty cost list gives 0, in which case no index is valid for GetCostReward.
            LuaScriptMgr.Push(L, obj.CostRewardCount);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
	
	/// <summary>
	/// Exposes the original reward list object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OriginalRewardList(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)o;
            if(obj == null)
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
            // Same list object pushing as the other two list getters.
            LuaScriptMgr.PushObject(L, obj.OriginalRewardList);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
	
	/// <summary>
	/// Length of the original reward list; with 2 items, GetOriginalReward accepts 0 and 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OriginalRewardCount(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)o;
            if(obj == null)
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
            // Pushed as a number, like the other two count getters.
            LuaScriptMgr.Push(L, obj.OriginalRewardCount);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
	
	/// <summary>
	/// Presence flag for VipLimit.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HasVipLimit(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)o;
            if(obj == null)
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
            // True only when VipLimit was set in the message, even if it was set to its default
            // value.
            LuaScriptMgr.Push(L, obj.HasVipLimit);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
	
	/// <summary>
	/// Returns VipLimit, or the protobuf default when HasVipLimit is false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_VipLimit(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)o;
            if(obj == null)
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
            // The Push overload follows the declared type of VipLimit.
            LuaScriptMgr.Push(L, obj.VipLimit);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
	
	/// <summary>
	/// Presence flag for DayIndex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HasDayIndex(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)o;
            if(obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);
                
                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name HasDayIndex");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index HasDayIndex on a nil value");
                }
            }
            // A boolean result, so scripts can check it before trusting DayIndex.
            LuaScriptMgr.Push(L, obj.HasDayIndex);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
	
	/// <summary>
	/// Returns DayIndex, or its default when the field is unset.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DayIndex(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)o;
            if(obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);
                
                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name DayIndex");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index DayIndex on a nil value");
                }
            }
            // The value goes to Lua as the Push overload for DayIndex's declared type.
            LuaScriptMgr.Push(L, obj.DayIndex);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
	
	/// <summary>
	/// Presence flag for MaxBuyCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HasMaxBuyCount(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)o;
            if(obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);
                
                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name HasMaxBuyCount");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index HasMaxBuyCount on a nil value");
                }
            }
            // A boolean pushed from the message's presence bit.
            LuaScriptMgr.Push(L, obj.HasMaxBuyCount);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
	
	/// <summary>
	/// Returns MaxBuyCount, defaulted when unset.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MaxBuyCount(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)o;
            if(obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);
                
                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name MaxBuyCount");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index MaxBuyCount on a nil value");
                }
            }
            // Pushed through the overload chosen by MaxBuyCount's type.
            LuaScriptMgr.Push(L, obj.MaxBuyCount);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
	
	/// <summary>
	/// Presence flag for CurrBuyCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HasCurrBuyCount(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)o;
            if(obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);
                
                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name HasCurrBuyCount");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index HasCurrBuyCount on a nil value");
                }
            }
            // A boolean result; false means CurrBuyCount below is only the default.
            LuaScriptMgr.Push(L, obj.HasCurrBuyCount);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
	
	/// <summary>
	/// Returns CurrBuyCount, defaulted when unset.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CurrBuyCount(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)o;
            if(obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);
                
                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name CurrBuyCount");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index CurrBuyCount on a nil value");
                }
            }
            // Pushed through the overload chosen by CurrBuyCount's type.
            LuaScriptMgr.Push(L, obj.CurrBuyCount);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
	
	/// <summary>
	/// Presence flag for IsBuy, which separates an unset IsBuy from one explicitly set to its
	/// default.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HasIsBuy(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)o;
            if(obj == null)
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
            // Pushed as a Lua boolean.
            LuaScriptMgr.Push(L, obj.HasIsBuy);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
	
	/// <summary>
	/// Returns IsBuy; when HasIsBuy is false this is the default value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsBuy(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)o;
            if(obj == null)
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
            // Pushed through the overload chosen by IsBuy's declared type.
            LuaScriptMgr.Push(L, obj.IsBuy);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
	
	/// <summary>
	/// Presence flag for TodayPurchaseValue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HasTodayPurchaseValue(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)o;
            if(obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);
                
                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name HasTodayPurchaseValue");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index HasTodayPurchaseValue on a nil value");
                }
            }
            // A boolean result for the presence bit.
            LuaScriptMgr.Push(L, obj.HasTodayPurchaseValue);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
	
	/// <summary>
	/// Returns TodayPurchaseValue, defaulted when unset.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TodayPurchaseValue(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)o;
            if(obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);
                
                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name TodayPurchaseValue");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index TodayPurchaseValue on a nil value");
                }
            }
            // Pushed through the overload chosen by the field's declared type.
            LuaScriptMgr.Push(L, obj.TodayPurchaseValue);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
	
	/// <summary>
	/// Exposes the message's own initialization check to scripts.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsInitialized(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)o;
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
            // Reports whether every required field is set; a message built from a builder without
            // them would not serialize.
            LuaScriptMgr.Push(L, obj.IsInitialized);
            // One boolean result.
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
	
	/// <summary>
	/// Exposes the encoded byte length of the message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SerializedSize(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)o;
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
            // The size counts only the message bytes, not the length prefix added by delimited
            // writes.
            LuaScriptMgr.Push(L, obj.SerializedSize);
            // The size is pushed as a Lua number.
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
		
	/// <summary>
	/// Indexed access into the GetReward list; scripts call it with a colon so that the message
	/// arrives as self.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGetReward(IntPtr L)
	{
		try
		{
			// Exactly two stack values are required: msg:GetGetReward(0) passes self and 0, while
			// msg.GetGetReward(0) passes only one value and fails this check.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetNetObjectSelf reads slot 1 as the message, passing the type name for its own
			// error text.
			com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventContinueDay0");
			// The Lua number is truncated toward zero by the cast, so 2.7 selects index 2; the
			// index is zero-based, and an out-of-range value throws and is handed to Lua as a
			// pending exception.
			int argIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			// The element comes straight from the message's list, so a negative or too-large index
			// throws here.
			com.norbelio.common.proto.client.CommonItem o = obj.GetGetReward(argIndex);
			// The CommonItem is pushed as a .NET object, so scripts read its fields through its
			// own wrapper.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Indexed access into the cost list, called with a colon like GetGetReward.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCostReward(IntPtr L)
	{
		try
		{
			// Self plus one index; any other stack height fails the check.
			LuaScriptMgr.CheckArgsCount(L, 2);
			com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventContinueDay0");
			// Same truncation and zero-based indexing as GetGetReward, applied to the cost list.
			int argIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			// Throws for an index outside 0 to CostRewardCount minus 1; the catch converts it.
			com.norbelio.common.proto.client.CommonItem o = obj.GetCostReward(argIndex);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Indexed access into the original reward list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOriginalReward(IntPtr L)
	{
		try
		{
			// Self plus one index, as in the other two indexed getters.
			LuaScriptMgr.CheckArgsCount(L, 2);
			com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventContinueDay0");
			// Same truncation and zero-based indexing as GetGetReward, applied to the original
			// list.
			int argIndex = (int)LuaScriptMgr.GetNumber(L, 2);
			// With OriginalRewardCount 2, index 2 throws here and 1 returns the last item.
			com.norbelio.common.proto.client.CommonItem o = obj.GetOriginalReward(argIndex);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Serializes the message into a coded output stream supplied by the script.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteTo(IntPtr L)
	{
		try
		{
			// Self and the stream; the stream must already exist on the Lua side as a .NET object.
			LuaScriptMgr.CheckArgsCount(L, 2);
			com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventContinueDay0");
			// GetNetObject is given the interface type, so any object implementing
			// ICodedOutputStream is accepted in slot 2.
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			// The output is written into the stream passed by the caller; this wrapper neither
			// flushes nor disposes it.
			obj.WriteTo(arg0);
			// Writing produces no value for Lua, so nothing is pushed and the count is zero.
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Lua-facing hash of a message, called as msg:GetHashCode().
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		try
		{
			// Only self is allowed; extra arguments fail the count check.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventContinueDay0");
			// The hash is taken from the message itself, so two messages that compare equal
			// through Equals are expected to share this value.
			System.Int32 o = obj.GetHashCode();
			// The hash is pushed as a Lua number.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Lua-facing value equality between a message and any other Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			// Two values are required, so msg:Equals(other) works and msg:Equals() fails the
			// check.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The "as" cast leaves obj null for a nil or a foreign object instead of throwing,
			// which is why this method alone skips GetNetObjectSelf and handles the null case
			// itself.
			com.norbelio.common.proto.client.SyncEventContinueDay0 obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.SyncEventContinueDay0;
			// GetVarObject converts any Lua value, so slot 2 is not type-checked here; the
			// message's own Equals decides the result for it.
			System.Object arg0=LuaScriptMgr.GetVarObject(L, 2);
			// When the first argument is not this message type, the result is true only if the
			// second argument is also nil, so comparing two nils yields true and any other pairing
			// with a non-message yields false rather than an error.
			bool o = obj!=null?obj.Equals(arg0):arg0==null;
			// A single boolean is returned.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Static parse entry point; scripts call it with a dot, so the arguments begin at slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseFrom(IntPtr L)
	{
		// The stack height is the count of arguments passed from Lua, and it selects the overload
		// below.
		try
		{
		// A colon call on the class table would add the table as slot 1, raising count by one and
		// missing every branch.
		int count = LuaDLL.lua_gettop(L);

		// Overloads are picked by argument count first, then by the type of the first argument, in
		// this fixed order; the first branch whose check passes wins, so reordering the branches
		// can change which ParseFrom a given Lua value reaches.
		if(count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			// The single-argument coded input stream case; parsing starts at the stream's current
			// position.
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventContinueDay0 o = com.norbelio.common.proto.client.SyncEventContinueDay0.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			// A plain .NET Stream in slot 1 reaches this branch only when it did not pass the
			// ICodedInputStream check above.
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventContinueDay0 o = com.norbelio.common.proto.client.SyncEventContinueDay0.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// A byte array arrives from Lua as a table of numbers and is rebuilt element by
			// element, so each entry is narrowed to a byte on the way in.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			// ParseFrom reads the whole array as one message; the example table of numbers becomes
			// a byte array first.
			com.norbelio.common.proto.client.SyncEventContinueDay0 o = com.norbelio.common.proto.client.SyncEventContinueDay0.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			// A ByteString object in slot 1; it is checked after the byte array branch, so the two
			// cannot overlap.
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncEventContinueDay0 o = com.norbelio.common.proto.client.SyncEventContinueDay0.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			// Two-argument forms pair each input kind with an extension registry in slot 2.
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			// The registry lets the parser recognize registered extension fields instead of
			// treating them as unknown.
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SyncEventContinueDay0 o = com.norbelio.common.proto.client.SyncEventContinueDay0.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			// Stream plus registry; reached only if the ICodedInputStream plus registry check
			// failed.
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SyncEventContinueDay0 o = com.norbelio.common.proto.client.SyncEventContinueDay0.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			// ByteString plus registry.
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SyncEventContinueDay0 o = com.norbelio.common.proto.client.SyncEventContinueDay0.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			// Byte table plus registry; the table is converted the same way as in the one-argument
			// byte case.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SyncEventContinueDay0 o = com.norbelio.common.proto.client.SyncEventContinueDay0.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		
		// Reached only when no branch matched, for example three arguments or a first argument of
		// an unlisted type; luaL_error raises a Lua error here instead of returning nil.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SyncEventContinueDay0.ParseFrom");
		// luaL_error does not return normally, so this return is never reached at run time.
		return 0;
		}
		catch(Exception e)
		{
			// Parse failures such as malformed input throw from ParseFrom and end up here as a
			// pending exception.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Reads one length-prefixed message from a stream, which allows several messages to sit back
	/// to back on the same stream.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseDelimitedFrom(IntPtr L)
	{
		// Only the count is inspected here, not the types; a wrong argument type is left to
		// GetNetObject to reject.
		try
		{
		// The stack height alone chooses between the one- and two-argument forms.
		int count = LuaDLL.lua_gettop(L);
		
		// One argument reads a single length-prefixed message from the stream; two arguments add
		// an extension registry.
		if(count == 1)
		{
			// GetNetObject checks slot 1 against Stream; a non-stream is rejected there rather
			// than by a type test in this method.
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			com.norbelio.common.proto.client.SyncEventContinueDay0 o = com.norbelio.common.proto.client.SyncEventContinueDay0.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2)
		{
			// The same stream read as the one-argument form, with a registry added.
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			// Slot 2 is checked against ExtensionRegistry before parsing begins.
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.SyncEventContinueDay0 o = com.norbelio.common.proto.client.SyncEventContinueDay0.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		
		// Reached with zero or three or more arguments.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SyncEventContinueDay0.ParseDelimitedFrom");
		return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Static builder factory called with a dot; it has no try block, so exceptions here are not
	/// converted to pending ones.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateBuilder(IntPtr L)
	{
		// Zero arguments give an empty builder; one argument gives a builder seeded with the
		// fields of the given message.
		int count = LuaDLL.lua_gettop(L);

		// NetSyncEventContinueDay0.CreateBuilder() lands here; a colon call would pass the class
		// table and move to the one-argument branch.
		if(count == 0)
		{
			// The new builder has every field unset.
			com.norbelio.common.proto.client.SyncEventContinueDay0.Builder o = com.norbelio.common.proto.client.SyncEventContinueDay0.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 1)
		{
			// Slot 1 must be a message of this type; a class table passed by a colon call reaches
			// GetNetObject as if it were one.
			com.norbelio.common.proto.client.SyncEventContinueDay0 arg0 = (com.norbelio.common.proto.client.SyncEventContinueDay0)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.SyncEventContinueDay0));
			com.norbelio.common.proto.client.SyncEventContinueDay0.Builder o = com.norbelio.common.proto.client.SyncEventContinueDay0.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		
		// Any other count, such as two or more arguments, ends in a Lua error.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SyncEventContinueDay0.CreateBuilder");
		// luaL_error does not return normally, so this return only satisfies the compiler.
		return 0;
	}
	
	/// <summary>
	/// Builder seeded from an existing message, called as msg:ToBuilder().
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
	    try
	    {
			// Only self is accepted.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventContinueDay0");
			// The builder starts from a copy of this message's fields, so editing it leaves the
			// pushed message as it was.
			com.norbelio.common.proto.client.SyncEventContinueDay0.Builder o = obj.ToBuilder();
			// The builder goes back to Lua, where scripts set fields and build a new message.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Builder of the same type, called as msg:CreateBuilderForType().
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateBuilderForType(IntPtr L)
	{
	    try
	    {
			// Only self is accepted; the message is used only to reach its builder factory.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.SyncEventContinueDay0 obj = (com.norbelio.common.proto.client.SyncEventContinueDay0)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncEventContinueDay0");
			// Unlike ToBuilder, the builder is not seeded from this message.
			com.norbelio.common.proto.client.SyncEventContinueDay0.Builder o = obj.CreateBuilderForType();
			// The empty builder is handed back to Lua as a .NET object.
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
