/*
 * Exposes the NDataStuffPackage class to Lua through LuaInterface, both its instance methods and
 * its static ones. Register builds a table that maps Lua names to C# callbacks and registers it as
 * the Lua library "NDataStuffPackage", with NDataPackage as the base type. Each callback reads its
 * arguments from the Lua stack, calls the matching C# method, pushes any result and returns how
 * many values it pushed. For instance methods, stack slot 1 holds the receiver. Most callbacks
 * require an exact argument count and hand exceptions to SetPendingException; the constructor and
 * GetAllRuneByQualityAndSubType instead branch on the stack size and raise luaL_error.
 */
using System;
using LuaInterface;
using com.norbelio.common.proto.client;

public class NDataStuffPackageWrap
{
	/// <summary>
	/// Cached once per process so that GetClassType can push the same Type object on every call.
	/// </summary>
	static Type classType = typeof(NDataStuffPackage);

	public static void Register(IntPtr L)
	{
		// The strings are the names Lua code sees, so renaming one changes the script API even if
		// the C# method keeps its name. "New" maps to the constructor wrapper and "GetClassType"
		// to the Type accessor; every other entry forwards to the NDataStuffPackage member of the
		// same name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ExpStuffId", ExpStuffId),
			new LuaMethod("GetStuffInfoByItemId", GetStuffInfoByItemId),
			new LuaMethod("GetNoCheckupRuneCount", GetNoCheckupRuneCount),
			new LuaMethod("GetNoCheckupRuneID", GetNoCheckupRuneID),
			new LuaMethod("GetAllRuneByQuality", GetAllRuneByQuality),
			new LuaMethod("GetAllNoCheckupRuneByQuality", GetAllNoCheckupRuneByQuality),
			new LuaMethod("HasRuneByQuality", HasRuneByQuality),
			new LuaMethod("HasNoCheckupRuneByQuality", HasNoCheckupRuneByQuality),
			new LuaMethod("HasRuneByQualityAndSubType", HasRuneByQualityAndSubType),
			new LuaMethod("GetRuneCountByQuality", GetRuneCountByQuality),
			new LuaMethod("GetAllRuneByQualityAndSubType", GetAllRuneByQualityAndSubType),
			new LuaMethod("HasNoCheckupRuneByQualityAndSubType", HasNoCheckupRuneByQualityAndSubType),
			new LuaMethod("GetAllStrengthenStuff", GetAllStrengthenStuff),
			new LuaMethod("GetStuffInfo", GetStuffInfo),
			new LuaMethod("ItemCount", ItemCount),
			new LuaMethod("StuffCount", StuffCount),
			new LuaMethod("ReplaceStuffInfos", ReplaceStuffInfos),
			new LuaMethod("ReplaceStuffInfo", ReplaceStuffInfo),
			new LuaMethod("CompareStuffInfo", CompareStuffInfo),
			new LuaMethod("CompareRune", CompareRune),
			new LuaMethod("GetAllGoldItem", GetAllGoldItem),
			new LuaMethod("GetItemName", GetItemName),
			new LuaMethod("GetItemSoldPrice", GetItemSoldPrice),
			new LuaMethod("SDCount", SDCount),
			new LuaMethod("GetCountByItemId", GetCountByItemId),
			new LuaMethod("AddByItemId", AddByItemId),
			new LuaMethod("ClearSaveCount", ClearSaveCount),
			new LuaMethod("New", _CreateNDataStuffPackage),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Left empty, so no fields or properties of NDataStuffPackage are bound here; Lua reaches
		// the class only through the methods in regs.
		LuaField[] fields = new LuaField[]
		{
		};

		// The last argument passes NDataPackage as the base type, so the library is registered as
		// a subtype of it rather than as a standalone type.
		LuaScriptMgr.RegisterLib(L, "NDataStuffPackage", typeof(NDataStuffPackage), regs, fields, typeof(NDataPackage));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNDataStuffPackage(IntPtr L)
	{
		// lua_gettop returns the number of values on the stack, which at entry equals the number
		// of arguments Lua passed.
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless constructor is bound. NDataStuffPackage.New() gives count 0 and
		// builds an object, while New(5) gives count 1 and takes the error branch.
		if (count == 0)
		{
			NDataStuffPackage obj = new NDataStuffPackage();
			// PushObject pushes the new C# object as a userdata reference, and returning 1 tells
			// Lua that one result is on the stack.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// In the Lua C API luaL_error raises a Lua error instead of returning normally; the
			// return 0 after it is there for the C# compiler.
			LuaDLL.luaL_error(L, "invalid arguments to method: NDataStuffPackage.New");
			return 0;
		}
	}

	/// <summary>
	/// Push the type into lua stack
	/// </summary>
	/// <param name="L"></param>
	/// <returns></returns>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ExpStuffId(IntPtr L)
	{
		try
		{
			// A count of 1 means only the receiver, as in pkg:ExpStuffId(); calling it with dot
			// syntax and no object fails this check.
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Slot 1 must hold an NDataStuffPackage. The name string is the type name handed to
			// GetNetObjectSelf for this lookup.
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			int o = obj.ExpStuffId();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// The exception is stored on the interpreter instead of being thrown across the native
			// Lua boundary. Returning 0 means Lua receives no result values from this call.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStuffInfoByItemId(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			// GetNumber yields a Lua number, and the int cast truncates toward zero, so an id
			// passed as 12.7 arrives as 12.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			StuffInfo o = obj.GetStuffInfoByItemId(arg0);
			// The StuffInfo is pushed as an object reference through PushObject, unlike the plain
			// values that go through Push elsewhere in this file.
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
	static int GetNoCheckupRuneCount(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The int argument from slot 2 is passed straight to GetNoCheckupRuneCount, and the
			// int it returns is pushed back as a Lua number.
			int o = obj.GetNoCheckupRuneCount(arg0);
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
	static int GetNoCheckupRuneID(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.GetNoCheckupRuneID(arg0);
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
	static int GetAllRuneByQuality(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The untyped ArrayList is handed to Lua as one object, so scripts reach its elements
			// through the ArrayList members rather than as a Lua table.
			System.Collections.ArrayList o = obj.GetAllRuneByQuality(arg0);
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
	static int GetAllNoCheckupRuneByQuality(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			System.Collections.ArrayList o = obj.GetAllNoCheckupRuneByQuality(arg0);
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
	static int HasRuneByQuality(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The bool result arrives in Lua as a Lua boolean.
			bool o = obj.HasRuneByQuality(arg0);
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
	static int HasNoCheckupRuneByQuality(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool o = obj.HasNoCheckupRuneByQuality(arg0);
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
	static int HasRuneByQualityAndSubType(IntPtr L)
	{
		try
		{
			// Needs three values: the receiver, a quality number and a subtype number.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The number is cast straight to the ERuneSubType enum with no range check, so any
			// int, including one with no named member, becomes an enum value.
			ERuneSubType arg1 = (ERuneSubType)(int)LuaScriptMgr.GetNumber(L, 3);
			bool o = obj.HasRuneByQualityAndSubType(arg0, arg1);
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
	static int GetRuneCountByQuality(IntPtr L)
	{
		try
		{
			// Three values: the receiver, an int quality and a boolean flag read from slot 3.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The boolean in slot 3 is forwarded unchanged as the second argument of
			// GetRuneCountByQuality.
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			int o = obj.GetRuneCountByQuality(arg0, arg1);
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
	static int GetAllRuneByQualityAndSubType(IntPtr L)
	{
		// Overloads are chosen by argument count, receiver included.
		// pkg:GetAllRuneByQualityAndSubType(2, 1) gives count 3 and the two-int overload, and
		// pkg:GetAllRuneByQualityAndSubType(2, 1, 0) gives count 4 and the three-int overload.
		int count = LuaDLL.lua_gettop(L);

		if (count == 3)
		{
			// This wrapper has no try/catch, so exceptions from these calls are not passed to
			// SetPendingException as they are in the other wrappers.
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The subtype is passed here as a plain int, unlike HasRuneByQualityAndSubType, which
			// casts it to ERuneSubType.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			System.Collections.ArrayList o = obj.GetAllRuneByQualityAndSubType(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 4)
		{
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			System.Collections.ArrayList o = obj.GetAllRuneByQualityAndSubType(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Any count other than 3 or 4 ends here, including a call with no receiver.
			LuaDLL.luaL_error(L, "invalid arguments to method: NDataStuffPackage.GetAllRuneByQualityAndSubType");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasNoCheckupRuneByQualityAndSubType(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The cast target here is RuneSubType, a different enum type from the ERuneSubType
			// used by HasRuneByQualityAndSubType; the number in slot 3 is cast to it without a
			// range check.
			RuneSubType arg1 = (RuneSubType)(int)LuaScriptMgr.GetNumber(L, 3);
			bool o = obj.HasNoCheckupRuneByQualityAndSubType(arg0, arg1);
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
	static int GetAllStrengthenStuff(IntPtr L)
	{
		try
		{
			// Only the receiver is expected, and the ArrayList result is pushed as a single
			// object.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			System.Collections.ArrayList o = obj.GetAllStrengthenStuff();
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
	static int GetStuffInfo(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			StuffInfo o = obj.GetStuffInfo(arg0);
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
	static int ItemCount(IntPtr L)
	{
		try
		{
			// Receiver plus one numeric argument, truncated to int before the call to ItemCount.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.ItemCount(arg0);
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
	static int StuffCount(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.StuffCount(arg0);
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
	static int ReplaceStuffInfos(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			// Slot 2 must hold a C# object that GetNetObject accepts as IList<StuffInfo>.
			System.Collections.Generic.IList<StuffInfo> arg0 = (System.Collections.Generic.IList<StuffInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.IList<StuffInfo>));
			obj.ReplaceStuffInfos(arg0);
			// ReplaceStuffInfos returns nothing, so no value is pushed and Lua receives no
			// results.
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReplaceStuffInfo(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			// Slot 2 must hold a StuffInfo object, which is passed to ReplaceStuffInfo.
			StuffInfo arg0 = (StuffInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(StuffInfo));
			obj.ReplaceStuffInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CompareStuffInfo(IntPtr L)
	{
		try
		{
			// CompareStuffInfo is static, so no receiver is read and both slots hold the StuffInfo
			// operands; Lua calls it with dot syntax, as in NDataStuffPackage.CompareStuffInfo(a,
			// b).
			LuaScriptMgr.CheckArgsCount(L, 2);
			StuffInfo arg0 = (StuffInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(StuffInfo));
			StuffInfo arg1 = (StuffInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(StuffInfo));
			// The int from the static comparer is pushed back unchanged as a Lua number.
			int o = NDataStuffPackage.CompareStuffInfo(arg0, arg1);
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
	static int CompareRune(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Like CompareStuffInfo, this binds a static method, so slots 1 and 2 are the two
			// StuffInfo values being compared.
			StuffInfo arg0 = (StuffInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(StuffInfo));
			StuffInfo arg1 = (StuffInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(StuffInfo));
			int o = NDataStuffPackage.CompareRune(arg0, arg1);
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
	static int GetAllGoldItem(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			// The generic List<StuffInfo> is pushed as one object reference, not converted to a
			// Lua table.
			System.Collections.Generic.List<StuffInfo> o = obj.GetAllGoldItem();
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
	static int GetItemName(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The int from slot 2 is passed to GetItemName, and the returned string is pushed
			// through Push.
			string o = obj.GetItemName(arg0);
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
	static int GetItemSoldPrice(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The int price returned by GetItemSoldPrice goes back to Lua as a number.
			int o = obj.GetItemSoldPrice(arg0);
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
	static int SDCount(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			// SDCount takes no arguments beyond the receiver and returns an int, which is pushed
			// as a number.
			int o = obj.SDCount();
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
	static int GetCountByItemId(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The int from slot 2 is passed to GetCountByItemId, and its int result is returned as
			// one Lua number.
			int o = obj.GetCountByItemId(arg0);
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
	static int AddByItemId(IntPtr L)
	{
		try
		{
			// Three values: the receiver, an int item id and a boolean read from slot 3.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			// AddByItemId returns nothing, so the wrapper pushes nothing and returns 0.
			obj.AddByItemId(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearSaveCount(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataStuffPackage obj = (NDataStuffPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataStuffPackage");
			// ClearSaveCount takes only the receiver and returns nothing, so Lua receives no
			// results.
			obj.ClearSaveCount();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
