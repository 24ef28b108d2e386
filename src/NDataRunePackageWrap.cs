/*
 * Exposes the rune package data object to Lua scripts through static callbacks that take a raw Lua
 * state pointer. Register hands one table of method callbacks and one table of property
 * getter/setter pairs to LuaScriptMgr.RegisterLib under the Lua name NDataRunePackage. Each method
 * callback checks the argument count and reads the target object from stack slot 1. It then reads
 * the remaining arguments in order as numbers, booleans or objects, calls the matching
 * NDataRunePackage member, and pushes any result. Every callback except the constructor and
 * GetClassType catches exceptions and stores them as pending on the shared LuaScriptMgr instance
 * instead of letting them escape into Lua.
 */
using System;
using System.Collections;
using LuaInterface;

/// <summary>
/// Holds no instance state; the only field is the cached Type, and every member is static so the
/// callbacks can be passed as plain delegates. Each callback returns how many values it left on the
/// Lua stack for the caller: 1 after a push, 0 otherwise.
/// </summary>
public class NDataRunePackageWrap
{
	/// <summary>
	/// Builds both binding tables and registers them in one call, so a name added to either table
	/// becomes visible to Lua only through this method.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The string in each entry is the name Lua code calls, and it is paired with the callback
		// below that does the work. Renaming one side without the other changes what Lua sees. New
		// is bound to the zero-argument factory rather than to an instance method.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetPutRuneCountByQuality", NDataRunePackageWrap.GetPutRuneCountByQuality),
			new LuaMethod("GetRuneEffectValue", NDataRunePackageWrap.GetRuneEffectValue),
			new LuaMethod("GetUnlockQuality", NDataRunePackageWrap.GetUnlockQuality),
			new LuaMethod("GetActorRuneInfo", NDataRunePackageWrap.GetActorRuneInfo),
			new LuaMethod("GetRuneInfo", NDataRunePackageWrap.GetRuneInfo),
			new LuaMethod("UpdateRuneInfo", NDataRunePackageWrap.UpdateRuneInfo),
			new LuaMethod("HasActorCanCoverRune", NDataRunePackageWrap.HasActorCanCoverRune),
			new LuaMethod("GetCardIdCanPutRune", NDataRunePackageWrap.GetCardIdCanPutRune),
			new LuaMethod("CanCoverRuneByActorId", NDataRunePackageWrap.CanCoverRuneByActorId),
			new LuaMethod("CanPutRuneByActor", NDataRunePackageWrap.CanPutRuneByActor),
			new LuaMethod("GetOneActorAllPutRuneEffect", NDataRunePackageWrap.GetOneActorAllPutRuneEffect),
			new LuaMethod("CanCover", NDataRunePackageWrap.CanCover),
			new LuaMethod("IsUnlockOneQualityRuneSlot", NDataRunePackageWrap.IsUnlockOneQualityRuneSlot),
			new LuaMethod("CanUpdate", NDataRunePackageWrap.CanUpdate),
			new LuaMethod("GetPutRuneStar", NDataRunePackageWrap.GetPutRuneStar),
			new LuaMethod("GetPutRuneRank", NDataRunePackageWrap.GetPutRuneRank),
			new LuaMethod("GetPutRuneTotalExp", NDataRunePackageWrap.GetPutRuneTotalExp),
			new LuaMethod("GetSlotState", NDataRunePackageWrap.GetSlotState),
			new LuaMethod("HasOperateRuneSlot", NDataRunePackageWrap.HasOperateRuneSlot),
			new LuaMethod("ClearAllSet", NDataRunePackageWrap.ClearAllSet),
			new LuaMethod("New", new LuaInterface.LuaCSFunction(NDataRunePackageWrap._CreateNDataRunePackage)),
			new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(NDataRunePackageWrap.GetClassType))
		};

		// Each field pairs a getter with a setter callback. QualityLineToUnlockQuality is given
		// null in the setter position, so it is registered without a setter. Every other field
		// here can be both read and written from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("QualityLineToUnlockQuality", new LuaInterface.LuaCSFunction(NDataRunePackageWrap.get_QualityLineToUnlockQuality), null),
			new LuaField("TotalExp", new LuaInterface.LuaCSFunction(NDataRunePackageWrap.get_TotalExp), new LuaInterface.LuaCSFunction(NDataRunePackageWrap.set_TotalExp)),
			new LuaField("TotalPrice", new LuaInterface.LuaCSFunction(NDataRunePackageWrap.get_TotalPrice), new LuaInterface.LuaCSFunction(NDataRunePackageWrap.set_TotalPrice)),
			new LuaField("LowerStuff", new LuaInterface.LuaCSFunction(NDataRunePackageWrap.get_LowerStuff), new LuaInterface.LuaCSFunction(NDataRunePackageWrap.set_LowerStuff)),
			new LuaField("MiddleStuff", new LuaInterface.LuaCSFunction(NDataRunePackageWrap.get_MiddleStuff), new LuaInterface.LuaCSFunction(NDataRunePackageWrap.set_MiddleStuff)),
			new LuaField("HighStuff", new LuaInterface.LuaCSFunction(NDataRunePackageWrap.get_HighStuff), new LuaInterface.LuaCSFunction(NDataRunePackageWrap.set_HighStuff)),
			new LuaField("CurRuneLevel", new LuaInterface.LuaCSFunction(NDataRunePackageWrap.get_CurRuneLevel), new LuaInterface.LuaCSFunction(NDataRunePackageWrap.set_CurRuneLevel)),
			new LuaField("OldRuneExp", new LuaInterface.LuaCSFunction(NDataRunePackageWrap.get_OldRuneExp), new LuaInterface.LuaCSFunction(NDataRunePackageWrap.set_OldRuneExp)),
			new LuaField("ItemId", new LuaInterface.LuaCSFunction(NDataRunePackageWrap.get_ItemId), new LuaInterface.LuaCSFunction(NDataRunePackageWrap.set_ItemId))
		};

		// Registers the library under the name NDataRunePackage for the NDataRunePackage type,
		// passing NDataPackage as the last type argument alongside the two tables.
		LuaScriptMgr.RegisterLib(L, "NDataRunePackage", typeof(NDataRunePackage), regs, fields, typeof(NDataPackage));
	}

	/// <summary>
	/// Cached once per process and returned as-is by GetClassType, so Lua receives the same Type
	/// object on every call.
	/// </summary>
	private static Type classType = typeof(NDataRunePackage);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNDataRunePackage(IntPtr L)
	{
		// Counts the values Lua passed. New accepts no arguments, so the count alone decides
		// between constructing and raising an error.
		int num = LuaDLL.lua_gettop(L);
		// For example, NDataRunePackage.New() gives a count of 0 and builds a fresh object.
		// NDataRunePackage.New(5) gives a count of 1 and falls through to the error below.
		if (num == 0)
		{
			NDataRunePackage o = new NDataRunePackage();
			// PushObject hands the new instance to Lua as an object reference, and returning 1
			// tells Lua one value is waiting on the stack.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// luaL_error raises a Lua error and does not return normally. The return 0 after it only
		// satisfies the method signature.
		LuaDLL.luaL_error(L, "invalid arguments to method: NDataRunePackage.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Takes no arguments and cannot fail, which is why it has no try/catch around the push.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_QualityLineToUnlockQuality(IntPtr L)
	{
		int result;
		try
		{
			// In a property access, slot 1 holds the object being indexed. GetLuaObject turns it
			// back into the C# object it wraps, if there is one.
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			// A plain cast, so a slot holding some other C# type throws InvalidCastException, and
			// the catch below turns that into a pending exception.
			NDataRunePackage nDataRunePackage = (NDataRunePackage)luaObject;
			// The null branch separates two mistakes by the Lua type of slot 1. A table means the
			// name is not a known member, and anything else is reported as indexing a nil value.
			if (nDataRunePackage == null)
			{
				if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name QualityLineToUnlockQuality");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index QualityLineToUnlockQuality on a nil value");
				}
			}
			// This property goes through PushObject as a reference rather than through one of the
			// value Push overloads used by the numeric getters below.
			LuaScriptMgr.PushObject(L, nDataRunePackage.QualityLineToUnlockQuality);
			result = 1;
		}
		catch (Exception e)
		{
			// Records the exception on the shared LuaScriptMgr instance instead of rethrowing it,
			// so it is not thrown on through the native Lua call frame. Returning 0 leaves no
			// value on the stack.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TotalExp(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)luaObject;
			if (nDataRunePackage == null)
			{
				if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name TotalExp");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index TotalExp on a nil value");
				}
			}
			// An int goes through the numeric Push overload, so Lua receives a plain number, not a
			// wrapped object.
			LuaScriptMgr.Push(L, nDataRunePackage.TotalExp);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TotalPrice(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)luaObject;
			if (nDataRunePackage == null)
			{
				if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name TotalPrice");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index TotalPrice on a nil value");
				}
			}
			// Same null handling as the other getters; only the pushed member differs.
			LuaScriptMgr.Push(L, nDataRunePackage.TotalPrice);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LowerStuff(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)luaObject;
			if (nDataRunePackage == null)
			{
				if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name LowerStuff");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index LowerStuff on a nil value");
				}
			}
			// The float is pushed through Push like the int getters, so Lua sees a number and not
			// an object reference.
			LuaScriptMgr.Push(L, nDataRunePackage.LowerStuff);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MiddleStuff(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)luaObject;
			if (nDataRunePackage == null)
			{
				if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name MiddleStuff");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index MiddleStuff on a nil value");
				}
			}
			LuaScriptMgr.Push(L, nDataRunePackage.MiddleStuff);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HighStuff(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)luaObject;
			if (nDataRunePackage == null)
			{
				if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HighStuff");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HighStuff on a nil value");
				}
			}
			// Like LowerStuff and MiddleStuff, HighStuff is read as a float; the three differ only
			// in which member is pushed.
			LuaScriptMgr.Push(L, nDataRunePackage.HighStuff);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurRuneLevel(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)luaObject;
			if (nDataRunePackage == null)
			{
				if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CurRuneLevel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CurRuneLevel on a nil value");
				}
			}
			// Reads the current value directly, with no conversion beyond the numeric push.
			LuaScriptMgr.Push(L, nDataRunePackage.CurRuneLevel);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OldRuneExp(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)luaObject;
			if (nDataRunePackage == null)
			{
				if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name OldRuneExp");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index OldRuneExp on a nil value");
				}
			}
			// The int member is returned as a Lua number, with the same error text on a nil or
			// table target as the other getters.
			LuaScriptMgr.Push(L, nDataRunePackage.OldRuneExp);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ItemId(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)luaObject;
			if (nDataRunePackage == null)
			{
				if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ItemId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ItemId on a nil value");
				}
			}
			// ItemId follows the same getter pattern: check the target, push the int, and report
			// one result.
			LuaScriptMgr.Push(L, nDataRunePackage.ItemId);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TotalExp(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)luaObject;
			if (nDataRunePackage == null)
			{
				if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name TotalExp");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index TotalExp on a nil value");
				}
			}
			// The new value is read from slot 3, after the target in slot 1 and the key in slot 2.
			// Casting the double to int truncates toward zero, so 2.7 stores 2 and -2.7 stores -2.
			// A number outside int range gives an unspecified result under C#'s unchecked
			// conversion.
			nDataRunePackage.TotalExp = (int)LuaScriptMgr.GetNumber(L, 3);
			// A setter pushes nothing, so it returns 0 on success as well as after an exception.
			result = 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TotalPrice(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)luaObject;
			if (nDataRunePackage == null)
			{
				if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name TotalPrice");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index TotalPrice on a nil value");
				}
			}
			// TotalPrice follows the same slot-3 read and truncation as TotalExp, for example 99.9
			// becomes 99.
			nDataRunePackage.TotalPrice = (int)LuaScriptMgr.GetNumber(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LowerStuff(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)luaObject;
			if (nDataRunePackage == null)
			{
				if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name LowerStuff");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index LowerStuff on a nil value");
				}
			}
			// This value is narrowed to float rather than truncated to int, so fractions survive
			// but large values lose precision. For example, 16777217 is stored as 16777216.
			nDataRunePackage.LowerStuff = (float)LuaScriptMgr.GetNumber(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MiddleStuff(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)luaObject;
			if (nDataRunePackage == null)
			{
				if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name MiddleStuff");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index MiddleStuff on a nil value");
				}
			}
			// The same float narrowing as LowerStuff applies to the value in slot 3.
			nDataRunePackage.MiddleStuff = (float)LuaScriptMgr.GetNumber(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HighStuff(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)luaObject;
			if (nDataRunePackage == null)
			{
				if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HighStuff");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HighStuff on a nil value");
				}
			}
			// HighStuff completes the three float members; a table target or nil value is rejected
			// before the assignment.
			nDataRunePackage.HighStuff = (float)LuaScriptMgr.GetNumber(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CurRuneLevel(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)luaObject;
			if (nDataRunePackage == null)
			{
				if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CurRuneLevel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CurRuneLevel on a nil value");
				}
			}
			// Truncated to int like the other integer setters, so a fractional level such as 3.5
			// is stored as 3.
			nDataRunePackage.CurRuneLevel = (int)LuaScriptMgr.GetNumber(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OldRuneExp(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)luaObject;
			if (nDataRunePackage == null)
			{
				if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name OldRuneExp");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index OldRuneExp on a nil value");
				}
			}
			// OldRuneExp is written with the same int truncation, independently of TotalExp; this
			// setter does not touch that field.
			nDataRunePackage.OldRuneExp = (int)LuaScriptMgr.GetNumber(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ItemId(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)luaObject;
			if (nDataRunePackage == null)
			{
				if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ItemId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ItemId on a nil value");
				}
			}
			// ItemId is truncated like the other int setters before being stored on the instance.
			nDataRunePackage.ItemId = (int)LuaScriptMgr.GetNumber(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPutRuneCountByQuality(IntPtr L)
	{
		int result;
		try
		{
			// The count includes the object itself, so a call written as
			// pkg:GetPutRuneCountByQuality(q, flag) puts three values on the stack. Any other
			// count fails here and goes to the catch.
			LuaScriptMgr.CheckArgsCount(L, 3);
			// Reads the receiver from slot 1. The type name passed here identifies
			// NDataRunePackage, and the result is cast to that type.
			NDataRunePackage nDataRunePackage = (NDataRunePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRunePackage");
			int quality = (int)LuaScriptMgr.GetNumber(L, 2);
			// The flag comes from slot 3 as a Lua boolean and is passed through unchanged as the
			// second argument.
			bool isHigherQuality = LuaScriptMgr.GetBoolean(L, 3);
			int putRuneCountByQuality = nDataRunePackage.GetPutRuneCountByQuality(quality, isHigherQuality);
			// The count comes back as an int and is pushed as one Lua number.
			LuaScriptMgr.Push(L, putRuneCountByQuality);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRuneEffectValue(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRunePackage");
			// Quality and star are both truncated to int before the lookup, so 2.9 and 2 select
			// the same entry.
			int quality = (int)LuaScriptMgr.GetNumber(L, 2);
			int star = (int)LuaScriptMgr.GetNumber(L, 3);
			float runeEffectValue = nDataRunePackage.GetRuneEffectValue(quality, star);
			// The effect value is a float, pushed through the float Push overload.
			LuaScriptMgr.Push(L, runeEffectValue);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetUnlockQuality(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRunePackage");
			// The single argument after self is an item id, truncated to int. The call returns the
			// quality it maps to.
			int item_id = (int)LuaScriptMgr.GetNumber(L, 2);
			int unlockQuality = nDataRunePackage.GetUnlockQuality(item_id);
			LuaScriptMgr.Push(L, unlockQuality);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetActorRuneInfo(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRunePackage");
			int cardId = (int)LuaScriptMgr.GetNumber(L, 2);
			// The result is an ActorRuneInfo object, returned to Lua by reference through
			// PushObject.
			ActorRuneInfo actorRuneInfo = nDataRunePackage.GetActorRuneInfo(cardId);
			LuaScriptMgr.PushObject(L, actorRuneInfo);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRuneInfo(IntPtr L)
	{
		int result;
		try
		{
			// Expects self plus card id, quality and star, read in that order from slots 2 to 4.
			LuaScriptMgr.CheckArgsCount(L, 4);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRunePackage");
			int cardId = (int)LuaScriptMgr.GetNumber(L, 2);
			int quality = (int)LuaScriptMgr.GetNumber(L, 3);
			int star = (int)LuaScriptMgr.GetNumber(L, 4);
			RuneInfo runeInfo = nDataRunePackage.GetRuneInfo(cardId, quality, star);
			// The RuneInfo found for that card, quality and star is pushed as an object reference.
			LuaScriptMgr.PushObject(L, runeInfo);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateRuneInfo(IntPtr L)
	{
		int result;
		try
		{
			// Five values are required: self, three ints, and a RuneInfo object in slot 5.
			LuaScriptMgr.CheckArgsCount(L, 5);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRunePackage");
			int cardId = (int)LuaScriptMgr.GetNumber(L, 2);
			int quality = (int)LuaScriptMgr.GetNumber(L, 3);
			int star = (int)LuaScriptMgr.GetNumber(L, 4);
			// GetNetObject is given the RuneInfo type, so slot 5 must hold a wrapped RuneInfo
			// rather than a plain Lua table.
			RuneInfo runeInfo = (RuneInfo)LuaScriptMgr.GetNetObject(L, 5, typeof(RuneInfo));
			nDataRunePackage.UpdateRuneInfo(cardId, quality, star, runeInfo);
			// The update has no return value, so nothing is pushed and the callback reports 0
			// results.
			result = 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HasActorCanCoverRune(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver is expected. Passing any extra argument fails the count check.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRunePackage");
			// The member returns an int rather than a bool, so Lua receives a number here, not
			// true or false.
			int value = nDataRunePackage.HasActorCanCoverRune();
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCardIdCanPutRune(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRunePackage");
			// Takes no arguments beyond self and returns a single int card id to Lua.
			int cardIdCanPutRune = nDataRunePackage.GetCardIdCanPutRune();
			LuaScriptMgr.Push(L, cardIdCanPutRune);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CanCoverRuneByActorId(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRunePackage");
			int cardId = (int)LuaScriptMgr.GetNumber(L, 2);
			// Pushed as a Lua boolean through the bool Push overload.
			bool flag = nDataRunePackage.CanCoverRuneByActorId(cardId);
			LuaScriptMgr.Push(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CanPutRuneByActor(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRunePackage");
			int cardId = (int)LuaScriptMgr.GetNumber(L, 2);
			// Same shape as CanCoverRuneByActorId: one card id in, one boolean out.
			bool flag = nDataRunePackage.CanPutRuneByActor(cardId);
			LuaScriptMgr.Push(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetOneActorAllPutRuneEffect(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRunePackage");
			int cardId = (int)LuaScriptMgr.GetNumber(L, 2);
			// The returned ArrayList is pushed as a single wrapped object, so Lua receives the
			// list as an object rather than a table.
			ArrayList oneActorAllPutRuneEffect = nDataRunePackage.GetOneActorAllPutRuneEffect(cardId);
			LuaScriptMgr.PushObject(L, oneActorAllPutRuneEffect);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CanCover(IntPtr L)
	{
		int result;
		try
		{
			// The three numbers after self are read as card id, sub-card id and quality, in that
			// order.
			LuaScriptMgr.CheckArgsCount(L, 4);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRunePackage");
			int cardId = (int)LuaScriptMgr.GetNumber(L, 2);
			int subCardId = (int)LuaScriptMgr.GetNumber(L, 3);
			int quality = (int)LuaScriptMgr.GetNumber(L, 4);
			// The argument order here matches GetPutRuneStar, GetPutRuneRank, GetPutRuneTotalExp
			// and GetSlotState.
			bool flag = nDataRunePackage.CanCover(cardId, subCardId, quality);
			LuaScriptMgr.Push(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsUnlockOneQualityRuneSlot(IntPtr L)
	{
		int result;
		try
		{
			// Two ints after self, a card id and a quality, both truncated before the check.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRunePackage");
			int cardId = (int)LuaScriptMgr.GetNumber(L, 2);
			int quality = (int)LuaScriptMgr.GetNumber(L, 3);
			bool flag = nDataRunePackage.IsUnlockOneQualityRuneSlot(cardId, quality);
			LuaScriptMgr.Push(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CanUpdate(IntPtr L)
	{
		int result;
		try
		{
			// Card id, quality and star are read in the same order as for GetRuneInfo.
			LuaScriptMgr.CheckArgsCount(L, 4);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRunePackage");
			int cardId = (int)LuaScriptMgr.GetNumber(L, 2);
			int quality = (int)LuaScriptMgr.GetNumber(L, 3);
			int star = (int)LuaScriptMgr.GetNumber(L, 4);
			bool flag = nDataRunePackage.CanUpdate(cardId, quality, star);
			LuaScriptMgr.Push(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPutRuneStar(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRunePackage");
			int cardId = (int)LuaScriptMgr.GetNumber(L, 2);
			int subCardId = (int)LuaScriptMgr.GetNumber(L, 3);
			int quality = (int)LuaScriptMgr.GetNumber(L, 4);
			// Each argument is truncated to int before the call, so a quality of 3.0 and 3.9 give
			// the same result.
			int putRuneStar = nDataRunePackage.GetPutRuneStar(cardId, subCardId, quality);
			LuaScriptMgr.Push(L, putRuneStar);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPutRuneRank(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRunePackage");
			int cardId = (int)LuaScriptMgr.GetNumber(L, 2);
			int subCardId = (int)LuaScriptMgr.GetNumber(L, 3);
			int quality = (int)LuaScriptMgr.GetNumber(L, 4);
			// The rank comes back as an int and reaches Lua as one number.
			int putRuneRank = nDataRunePackage.GetPutRuneRank(cardId, subCardId, quality);
			LuaScriptMgr.Push(L, putRuneRank);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPutRuneTotalExp(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRunePackage");
			int cardId = (int)LuaScriptMgr.GetNumber(L, 2);
			int subCardId = (int)LuaScriptMgr.GetNumber(L, 3);
			int quality = (int)LuaScriptMgr.GetNumber(L, 4);
			// The total experience is returned as an int and pushed like the other numeric
			// results.
			int putRuneTotalExp = nDataRunePackage.GetPutRuneTotalExp(cardId, subCardId, quality);
			LuaScriptMgr.Push(L, putRuneTotalExp);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSlotState(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRunePackage");
			int cardId = (int)LuaScriptMgr.GetNumber(L, 2);
			int subCardId = (int)LuaScriptMgr.GetNumber(L, 3);
			int quality = (int)LuaScriptMgr.GetNumber(L, 4);
			// The slot state is an int, so Lua receives a number code rather than a named value.
			int slotState = nDataRunePackage.GetSlotState(cardId, subCardId, quality);
			LuaScriptMgr.Push(L, slotState);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HasOperateRuneSlot(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRunePackage");
			// Only the receiver is read; the bool result is pushed as a Lua boolean.
			bool value = nDataRunePackage.HasOperateRuneSlot();
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearAllSet(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataRunePackage nDataRunePackage = (NDataRunePackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataRunePackage");
			// ClearAllSet takes no arguments besides self and returns nothing, so the callback
			// reports 0 results on success as well as after an exception.
			nDataRunePackage.ClearAllSet();
			result = 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}
}
