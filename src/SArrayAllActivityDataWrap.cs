/*
 * Exposes SArrayAllActivityData to Lua as a library of the same name, with a parameterless
 * constructor, a type query and ten fields, each registered with a getter and a setter callback.
 * Getters take the target from Lua stack slot 1 and push one result: the numeric isEventState
 * through Push and the nine object fields through PushObject. Setters read the new value from slot
 * 3 and either truncate it to int or convert it through GetNetObject to the field's declared
 * class. Every accessor raises a Lua error for a null target, forwards caught exceptions through
 * SetPendingException, and then returns zero results.
 */
using System;
using LuaInterface;

public class SArrayAllActivityDataWrap
{
	/// <summary>
	/// Must run on a Lua state before scripts reference SArrayAllActivityData; RegisterLib receives
	/// the method table, the field table and System.Object as the base type argument.
	/// </summary>
	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateSArrayAllActivityData),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible name with its two callbacks, so adding a field means
		// writing both callbacks and listing them here. Judging by the setter casts, three fields
		// take SyncEventContinueDay and three take SyncEventItem.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("isEventState", get_isEventState, set_isEventState),
			new LuaField("playerEvent", get_playerEvent, set_playerEvent),
			new LuaField("syncDayPurchase", get_syncDayPurchase, set_syncDayPurchase),
			new LuaField("syncDayDiscount", get_syncDayDiscount, set_syncDayDiscount),
			new LuaField("syncTimeDiscount", get_syncTimeDiscount, set_syncTimeDiscount),
			new LuaField("syncItemExchange", get_syncItemExchange, set_syncItemExchange),
			new LuaField("syncAds", get_syncAds, set_syncAds),
			new LuaField("syncOperActivity", get_syncOperActivity, set_syncOperActivity),
			new LuaField("syncWeekContinuePurchase", get_syncWeekContinuePurchase, set_syncWeekContinuePurchase),
			new LuaField("syncPurchaseGetHero", get_syncPurchaseGetHero, set_syncPurchaseGetHero),
		};

		LuaScriptMgr.RegisterLib(L, "SArrayAllActivityData", typeof(SArrayAllActivityData), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSArrayAllActivityData(IntPtr L)
	{
		// Only a call with no arguments constructs an object; SArrayAllActivityData:New() passes
		// the library table, so the count is 1 and the call reaches the error below.
		int count = LuaDLL.lua_gettop(L);
		if (count == 0)
		{
			// The new instance comes from the parameterless constructor and is the single value
			// returned to Lua.
			SArrayAllActivityData obj = new SArrayAllActivityData();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Reached for any argument count above zero; returning 0 afterwards reports no results.
		LuaDLL.luaL_error(L, "invalid arguments to method: SArrayAllActivityData.New");
		return 0;
	}

	/// <summary>
	/// Initialized once, so GetClassType pushes the identical Type each time.
	/// </summary>
	static Type classType = typeof(SArrayAllActivityData);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type as one result; the callback reads no arguments, so any that are
		// passed are ignored.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isEventState(IntPtr L)
	{
		object o = null;
		try
		{
			// GetLuaObject turns slot 1 back into a C# object; if that object belongs to another
			// class, the cast throws InvalidCastException, which the catch forwards.
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SArrayAllActivityData obj = (SArrayAllActivityData)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				// A table that did not resolve to an instance is reported as an unknown member;
				// nil or anything else is reported as an attempt to index nil.
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name isEventState");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index isEventState on a nil value");
				}
			}
			// isEventState is numeric, matching the (int) assignment in its setter, so it uses
			// Push; the object fields below use PushObject instead.
			LuaScriptMgr.Push(L, obj.isEventState);
			return 1;
		}
		catch (Exception e)
		{
			// The exception is recorded rather than rethrown out of the callback, and returning 0
			// reports no pushed result.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerEvent(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SArrayAllActivityData obj = (SArrayAllActivityData)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name playerEvent");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index playerEvent on a nil value");
				}
			}
			// From here on, each getter differs from get_isEventState only in the field it reads
			// and in using PushObject; the null checks and the catch behave the same way.
			LuaScriptMgr.PushObject(L, obj.playerEvent);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_syncDayPurchase(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SArrayAllActivityData obj = (SArrayAllActivityData)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncDayPurchase");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncDayPurchase on a nil value");
				}
			}
			// syncDayPurchase shares the SyncEventContinueDay type with syncDayDiscount and
			// syncPurchaseGetHero, as their setters show.
			LuaScriptMgr.PushObject(L, obj.syncDayPurchase);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_syncDayDiscount(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SArrayAllActivityData obj = (SArrayAllActivityData)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncDayDiscount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncDayDiscount on a nil value");
				}
			}
			LuaScriptMgr.PushObject(L, obj.syncDayDiscount);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_syncTimeDiscount(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SArrayAllActivityData obj = (SArrayAllActivityData)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncTimeDiscount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncTimeDiscount on a nil value");
				}
			}
			// syncTimeDiscount, syncItemExchange and syncAds are the three fields whose setters
			// convert to SyncEventItem.
			LuaScriptMgr.PushObject(L, obj.syncTimeDiscount);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_syncItemExchange(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SArrayAllActivityData obj = (SArrayAllActivityData)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncItemExchange");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncItemExchange on a nil value");
				}
			}
			LuaScriptMgr.PushObject(L, obj.syncItemExchange);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_syncAds(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SArrayAllActivityData obj = (SArrayAllActivityData)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncAds");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncAds on a nil value");
				}
			}
			LuaScriptMgr.PushObject(L, obj.syncAds);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_syncOperActivity(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SArrayAllActivityData obj = (SArrayAllActivityData)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncOperActivity");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncOperActivity on a nil value");
				}
			}
			// In its setter, syncOperActivity's type, OperActivity, is named without a namespace,
			// unlike the other object fields.
			LuaScriptMgr.PushObject(L, obj.syncOperActivity);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_syncWeekContinuePurchase(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SArrayAllActivityData obj = (SArrayAllActivityData)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncWeekContinuePurchase");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncWeekContinuePurchase on a nil value");
				}
			}
			// syncWeekContinuePurchase is the only field whose setter converts to
			// SyncWeekContinuePurchase.
			LuaScriptMgr.PushObject(L, obj.syncWeekContinuePurchase);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_syncPurchaseGetHero(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SArrayAllActivityData obj = (SArrayAllActivityData)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncPurchaseGetHero");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncPurchaseGetHero on a nil value");
				}
			}
			// This is the last getter; the setters below follow the same layout but also read slot
			// 3 and return 0.
			LuaScriptMgr.PushObject(L, obj.syncPurchaseGetHero);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isEventState(IntPtr L)
	{
		object o = null;
		try
		{
			// Setters still find the target in slot 1, while slot 3 holds the value being
			// assigned.
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SArrayAllActivityData obj = (SArrayAllActivityData)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name isEventState");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index isEventState on a nil value");
				}
			}
			// GetNumber reads slot 3 and the cast to int truncates toward zero, so assigning 1.9
			// from Lua stores 1 and assigning -1.9 stores -1.
			obj.isEventState = (int)LuaScriptMgr.GetNumber(L, 3);
			// Returns 0 because an assignment produces no value for Lua.
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerEvent(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SArrayAllActivityData obj = (SArrayAllActivityData)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name playerEvent");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index playerEvent on a nil value");
				}
			}
			// GetNetObject reads slot 3 and is asked for a PlayerEvent. If the result is of
			// another class, the cast throws InvalidCastException before the assignment, so
			// playerEvent keeps its old value and the catch forwards the exception.
			obj.playerEvent = (com.norbelio.common.proto.client.PlayerEvent)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.PlayerEvent));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_syncDayPurchase(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SArrayAllActivityData obj = (SArrayAllActivityData)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncDayPurchase");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncDayPurchase on a nil value");
				}
			}
			// Converts slot 3 to SyncEventContinueDay; the same conversion serves the
			// syncDayDiscount and syncPurchaseGetHero setters.
			obj.syncDayPurchase = (com.norbelio.common.proto.client.SyncEventContinueDay)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.SyncEventContinueDay));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_syncDayDiscount(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SArrayAllActivityData obj = (SArrayAllActivityData)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncDayDiscount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncDayDiscount on a nil value");
				}
			}
			// An object accepted by the syncDayPurchase setter also fits here, since both fields
			// use the SyncEventContinueDay class.
			obj.syncDayDiscount = (com.norbelio.common.proto.client.SyncEventContinueDay)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.SyncEventContinueDay));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_syncTimeDiscount(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SArrayAllActivityData obj = (SArrayAllActivityData)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncTimeDiscount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncTimeDiscount on a nil value");
				}
			}
			// Converts slot 3 to SyncEventItem, as the syncItemExchange and syncAds setters also
			// do.
			obj.syncTimeDiscount = (com.norbelio.common.proto.client.SyncEventItem)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.SyncEventItem));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_syncItemExchange(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SArrayAllActivityData obj = (SArrayAllActivityData)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncItemExchange");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncItemExchange on a nil value");
				}
			}
			// A failed conversion throws before the assignment, so syncItemExchange is unchanged
			// when the catch runs.
			obj.syncItemExchange = (com.norbelio.common.proto.client.SyncEventItem)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.SyncEventItem));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_syncAds(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SArrayAllActivityData obj = (SArrayAllActivityData)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncAds");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncAds on a nil value");
				}
			}
			// Uses the same SyncEventItem conversion as the two setters above; only the assigned
			// field differs.
			obj.syncAds = (com.norbelio.common.proto.client.SyncEventItem)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.SyncEventItem));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_syncOperActivity(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SArrayAllActivityData obj = (SArrayAllActivityData)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncOperActivity");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncOperActivity on a nil value");
				}
			}
			// Converts slot 3 to OperActivity, which is named here without a namespace.
			obj.syncOperActivity = (OperActivity)LuaScriptMgr.GetNetObject(L, 3, typeof(OperActivity));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_syncWeekContinuePurchase(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SArrayAllActivityData obj = (SArrayAllActivityData)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncWeekContinuePurchase");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncWeekContinuePurchase on a nil value");
				}
			}
			// Converts slot 3 to SyncWeekContinuePurchase before storing it.
			obj.syncWeekContinuePurchase = (com.norbelio.common.proto.client.SyncWeekContinuePurchase)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.SyncWeekContinuePurchase));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_syncPurchaseGetHero(IntPtr L)
	{
		object o = null;
		try
		{
			// Every setter uses the same slot 1 lookup and null handling before it reads slot 3.
			o = LuaScriptMgr.GetLuaObject(L, 1);
			SArrayAllActivityData obj = (SArrayAllActivityData)o;
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncPurchaseGetHero");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncPurchaseGetHero on a nil value");
				}
			}
			// Reuses the SyncEventContinueDay conversion of the syncDayPurchase and
			// syncDayDiscount setters.
			obj.syncPurchaseGetHero = (com.norbelio.common.proto.client.SyncEventContinueDay)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.SyncEventContinueDay));
			return 0;
		}
		catch (Exception e)
		{
			// As in every accessor, the exception is stored on the Lua wrapper and 0 results are
			// returned.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
