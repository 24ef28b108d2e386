/*
 * Exposes NDataWishingWellPackage to Lua under the same name, with NDataPackage as the parent
 * type. Lua can call five instance methods and read the WishingWellOpenLevel member, which is
 * registered with a getter and no setter. Lua cannot create instances, because New always raises
 * an error. The instance methods take the package in slot 1 and any integer argument in slot 2,
 * with the argument truncated toward zero. Exceptions go to the Lua runtime's pending-exception
 * slot instead of passing into native code.
 */
using System;
using LuaInterface;

public class NDataWishingWellPackageWrap
{
	public NDataWishingWellPackageWrap()
	{
	}

	private static Type classType = typeof(NDataWishingWellPackage);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("IsOpenWishingWell", IsOpenWishingWell),
			new LuaMethod("HasFreeCount", HasFreeCount),
			new LuaMethod("GetOneCurrencyTypeOpenLevel", GetOneCurrencyTypeOpenLevel),
			new LuaMethod("GetTodayExchangeCount", GetTodayExchangeCount),
			new LuaMethod("AddTodayExchangeCount", AddTodayExchangeCount),
			new LuaMethod("New", _CreateNDataWishingWellPackage),
			new LuaMethod("GetClassType", GetClassType)
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("WishingWellOpenLevel", get_WishingWellOpenLevel, null)
		};

		LuaScriptMgr.RegisterLib(L, "NDataWishingWellPackage", typeof(NDataWishingWellPackage), regs, fields, typeof(NDataPackage));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNDataWishingWellPackage(IntPtr L)
	{
		// Every call to New ends here, whatever arguments it was given.
		LuaDLL.luaL_error(L, "NDataWishingWellPackage class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WishingWellOpenLevel(IntPtr L)
	{
		try
		{
			// The getter reads slot 1 with GetLuaObject instead of GetNetObjectSelf and then casts
			// it. A null result chooses between two error messages below.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NDataWishingWellPackage target = (NDataWishingWellPackage)obj;
			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				// A table in slot 1 gets the unknown-member message; any other value, such as nil,
				// gets the nil-index message.
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name WishingWellOpenLevel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index WishingWellOpenLevel on a nil value");
				}
			}

			LuaScriptMgr.Push(L, target.WishingWellOpenLevel);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsOpenWishingWell(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataWishingWellPackage obj = (NDataWishingWellPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataWishingWellPackage");
			bool o = obj.IsOpenWishingWell();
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
	private static int HasFreeCount(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataWishingWellPackage obj = (NDataWishingWellPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataWishingWellPackage");
			bool o = obj.HasFreeCount();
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
	private static int GetOneCurrencyTypeOpenLevel(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataWishingWellPackage obj = (NDataWishingWellPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataWishingWellPackage");
			// The currency type is truncated toward zero, so a Lua 3.8 is looked up as 3.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.GetOneCurrencyTypeOpenLevel(arg0);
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
	private static int GetTodayExchangeCount(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataWishingWellPackage obj = (NDataWishingWellPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataWishingWellPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.GetTodayExchangeCount(arg0);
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
	private static int AddTodayExchangeCount(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataWishingWellPackage obj = (NDataWishingWellPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataWishingWellPackage");
			// The amount is truncated to an int before AddTodayExchangeCount. Nothing is pushed,
			// so the call gives Lua no values.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.AddTodayExchangeCount(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
