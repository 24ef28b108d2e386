/*
 * Exposes NDataProductPackage to Lua scripts through static callbacks that receive a Lua state
 * pointer. Register builds one table of method bindings and one of field accessors, then registers
 * both under the Lua name NDataProductPackage with NDataPackage as the base type. Each instance
 * callback finds the receiving object in stack slot 1 and reads any further arguments from the
 * following slots. It forwards them to the matching NDataProductPackage member, pushes any result,
 * and returns the count of values pushed. The accessors and methods catch exceptions and pass them
 * to SetPendingException instead of letting them leave the callback.
 */
using System;
using LuaInterface;

public class NDataProductPackageWrap
{
	/// <summary>
	/// Computed once per class so that GetClassType only has to push this stored Type.
	/// </summary>
	static Type classType = typeof(NDataProductPackage);

	public static void Register(IntPtr L)
	{
		// Each entry maps the name Lua code calls to a static callback below. Renaming a string
		// changes the Lua-visible name without touching the C# member it forwards to.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("ClearData", ClearData),
			new LuaMethod("MonthlyCardEffect", MonthlyCardEffect),
			new LuaMethod("MonthlyLeftDay", MonthlyLeftDay),
			new LuaMethod("HasBoughtLifeCard", HasBoughtLifeCard),
			new LuaMethod("ProductDiamondCount", ProductDiamondCount),
			new LuaMethod("ProductBuyCount", ProductBuyCount),
			new LuaMethod("AddProductCount", AddProductCount),
			new LuaMethod("OrderCount", OrderCount),
			new LuaMethod("AddOrderId", AddOrderId),
			new LuaMethod("RemoveOrderId", RemoveOrderId),
			new LuaMethod("InitProduct", InitProduct),
			new LuaMethod("ProductIdList", ProductIdList),
			new LuaMethod("New", _CreateNDataProductPackage),
			new LuaMethod("GetClassType", GetClassType),
		};

		// A null getter or setter leaves that direction unbound. OrderIdList and the two
		// daily-reward values are read-only from Lua, LifeCard is write-only, and MonthlyCardInfo,
		// RechargeedDiamond and Rechargeed can be read and written.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("MonthlyCardInfo", get_MonthlyCardInfo, set_MonthlyCardInfo),
			new LuaField("OrderIdList", get_OrderIdList, null),
			new LuaField("RechargeedDiamond", get_RechargeedDiamond, set_RechargeedDiamond),
			new LuaField("Rechargeed", get_Rechargeed, set_Rechargeed),
			new LuaField("LifeCard", null, set_LifeCard),
			new LuaField("MonthCardDailyRewardDiamond", get_MonthCardDailyRewardDiamond, null),
			new LuaField("LiftCardDailyRewardDiamond", get_LiftCardDailyRewardDiamond, null),
		};

		LuaScriptMgr.RegisterLib(L, "NDataProductPackage", typeof(NDataProductPackage), methods, fields, typeof(NDataPackage));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNDataProductPackage(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which is the argument count here.
		// Only a call with no arguments constructs an instance, so New called with any argument
		// gets a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NDataProductPackage obj = new NDataProductPackage();
			LuaScriptMgr.PushObject(L, obj);
			// Returning 1 tells Lua that exactly one value, the new object, was pushed.
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NDataProductPackage.New");
		}
		
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MonthlyCardInfo(IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 holds the indexed object. If it is a C# object of another type, the cast
			// throws and the catch below records the exception; a null result falls through to the
			// check that follows.
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataProductPackage obj = (NDataProductPackage)o;

			// The error text depends on the Lua type of slot 1: a table gets the unknown-member
			// message, and any other type gets the nil-value message.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name MonthlyCardInfo");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index MonthlyCardInfo on a nil value");
				}
			}

			// Returning 1 reports the single pushed value to Lua.
			LuaScriptMgr.PushObject(L, obj.MonthlyCardInfo);
			return 1;
		}
		catch (Exception e)
		{
			// The exception is recorded for the Lua bridge rather than thrown out of a callback
			// invoked from native Lua code. Returning 0 means nothing was pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OrderIdList(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataProductPackage obj = (NDataProductPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name OrderIdList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index OrderIdList on a nil value");
				}
			}

			// No setter is registered for OrderIdList, so Lua can read this object but cannot
			// assign a different one through the field.
			LuaScriptMgr.PushObject(L, obj.OrderIdList);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RechargeedDiamond(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataProductPackage obj = (NDataProductPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name RechargeedDiamond");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index RechargeedDiamond on a nil value");
				}
			}

			// RechargeedDiamond is pushed as a plain value with Push, while the two object-valued
			// getters above use PushObject.
			LuaScriptMgr.Push(L, obj.RechargeedDiamond);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Rechargeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataProductPackage obj = (NDataProductPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Rechargeed");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Rechargeed on a nil value");
				}
			}

			// The same null-self handling applies as in the other getters; the boolean goes back
			// to Lua as one value.
			LuaScriptMgr.Push(L, obj.Rechargeed);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MonthCardDailyRewardDiamond(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataProductPackage obj = (NDataProductPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name MonthCardDailyRewardDiamond");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index MonthCardDailyRewardDiamond on a nil value");
				}
			}

			// This field and LiftCardDailyRewardDiamond have getters only, so Lua assignments to
			// them have no bound setter.
			LuaScriptMgr.Push(L, obj.MonthCardDailyRewardDiamond);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LiftCardDailyRewardDiamond(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataProductPackage obj = (NDataProductPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name LiftCardDailyRewardDiamond");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index LiftCardDailyRewardDiamond on a nil value");
				}
			}

			// The Lua field name is spelt exactly as this member, so Lua code must use the same
			// LiftCard spelling.
			LuaScriptMgr.Push(L, obj.LiftCardDailyRewardDiamond);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MonthlyCardInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataProductPackage obj = (NDataProductPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name MonthlyCardInfo");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index MonthlyCardInfo on a nil value");
				}
			}

			// Setters read the new value from slot 3 and leave slot 2 unread; in Lua's assignment
			// metamethod, slot 2 holds the member name. GetNetObject is given the target type
			// before the cast.
			obj.MonthlyCardInfo = (com.norbelio.common.proto.client.MonthlyCardInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.MonthlyCardInfo));
			// A setter pushes nothing, so it returns 0.
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RechargeedDiamond(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataProductPackage obj = (NDataProductPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name RechargeedDiamond");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index RechargeedDiamond on a nil value");
				}
			}

			// The cast drops any fractional part, so assigning 12.9 from Lua stores 12 and -0.5
			// stores 0.
			obj.RechargeedDiamond = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Rechargeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataProductPackage obj = (NDataProductPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Rechargeed");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Rechargeed on a nil value");
				}
			}

			// The value in slot 3 is converted to a C# bool by GetBoolean before being stored.
			obj.Rechargeed = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LifeCard(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NDataProductPackage obj = (NDataProductPackage)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name LifeCard");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index LifeCard on a nil value");
				}
			}

			// LifeCard has no getter registered, so Lua can assign it but cannot read it back
			// through this field.
			obj.LifeCard = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearData(IntPtr L)
	{
		try
		{
			// The expected count includes the object in slot 1, so ClearData takes no arguments
			// beyond the receiver.
			LuaScriptMgr.CheckArgsCount(L, 1);
			// GetNetObjectSelf fetches the receiver from slot 1, and the cast fixes its type for
			// the call.
			NDataProductPackage obj = (NDataProductPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataProductPackage");
			obj.ClearData();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MonthlyCardEffect(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataProductPackage obj = (NDataProductPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataProductPackage");
			bool o = obj.MonthlyCardEffect();
			// The bool result is pushed as one Lua value, and the callback returns 1 to match.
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
	static int MonthlyLeftDay(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// MonthlyLeftDay works like MonthlyCardEffect: it takes no extra arguments and pushes
			// one int.
			NDataProductPackage obj = (NDataProductPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataProductPackage");
			int o = obj.MonthlyLeftDay();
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
	static int HasBoughtLifeCard(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataProductPackage obj = (NDataProductPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataProductPackage");
			bool o = obj.HasBoughtLifeCard();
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
	static int ProductDiamondCount(IntPtr L)
	{
		try
		{
			// A count of 2 means the object plus the product id string in slot 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataProductPackage obj = (NDataProductPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataProductPackage");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// ProductBuyCount below follows the same shape, taking a string in slot 2 and pushing
			// one int.
			int o = obj.ProductDiamondCount(arg0);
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
	static int ProductBuyCount(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataProductPackage obj = (NDataProductPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataProductPackage");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			int o = obj.ProductBuyCount(arg0);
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
	static int AddProductCount(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataProductPackage obj = (NDataProductPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataProductPackage");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// Nothing is pushed, so Lua receives no return values from AddProductCount.
			obj.AddProductCount(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OrderCount(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataProductPackage obj = (NDataProductPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataProductPackage");
			// OrderCount takes only the receiver and returns a single int to Lua.
			int o = obj.OrderCount();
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
	static int AddOrderId(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataProductPackage obj = (NDataProductPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataProductPackage");
			// The order id arrives as a Lua string in slot 2. RemoveOrderId below reads its
			// argument the same way.
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.AddOrderId(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveOrderId(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataProductPackage obj = (NDataProductPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataProductPackage");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.RemoveOrderId(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitProduct(IntPtr L)
	{
		try
		{
			// Four slots are expected: the object, a product collection, a monthly card record and
			// a flag, read from slots 2, 3 and 4 in that order.
			LuaScriptMgr.CheckArgsCount(L, 4);
			NDataProductPackage obj = (NDataProductPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataProductPackage");
			// GetNetObject is given the IList<ProductInfo> interface type, so whatever sits in
			// slot 2 is converted and cast to that interface.
			System.Collections.Generic.IList<com.norbelio.common.proto.client.ProductInfo> arg0 = (System.Collections.Generic.IList<com.norbelio.common.proto.client.ProductInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IList<com.norbelio.common.proto.client.ProductInfo>));
			com.norbelio.common.proto.client.MonthlyCardInfo arg1 = (com.norbelio.common.proto.client.MonthlyCardInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.MonthlyCardInfo));
			bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
			// InitProduct pushes nothing, so the callback returns 0 after forwarding all three
			// arguments.
			obj.InitProduct(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ProductIdList(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataProductPackage obj = (NDataProductPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataProductPackage");
			// The List<string> is pushed as a single C# object with PushObject, so Lua receives
			// one return value.
			System.Collections.Generic.List<string> o = obj.ProductIdList();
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
