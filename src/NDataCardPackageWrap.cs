/*
 * Exposes NDataCardPackage to Lua scripts through the LuaInterface binding layer. Register builds
 * a table of named callbacks plus two field accessors and installs them as a Lua library whose
 * base type is NDataPackage. Each callback receives the raw Lua state, reads the instance from
 * stack index 1 and any arguments from index 2 upward, converts Lua numbers to int or enum values,
 * forwards to the matching NDataCardPackage member and pushes the result. The int handed back to
 * Lua is the number of values pushed: 1 when a result is pushed, 0 for void members and caught
 * failures. Exceptions inside the guarded callbacks are stored as a pending exception on the
 * LuaScriptMgr interpreter instead of propagating out of the callback.
 */
using System;
using System.Collections;
using LuaInterface;
using com.norbelio.common.proto.client;

/// <summary>
/// Static glue between Lua and NDataCardPackage; every callback is static because it is handed to
/// native code as a LuaCSFunction delegate, so no wrapper instance is ever needed.
/// </summary>
public class NDataCardPackageWrap
{
	/// <summary>
	/// Nothing in the class reads instance state, so constructing this wrapper has no effect on the
	/// binding.
	/// </summary>
	public NDataCardPackageWrap()
	{
	}

	/// <summary>
	/// Cached once per process; GetClassType pushes this same Type object on every call rather than
	/// calling typeof each time.
	/// </summary>
	private static Type classType = typeof(NDataCardPackage);

	/// <summary>
	/// Must run against a Lua state before any script touches NDataCardPackage, because until
	/// RegisterLib has installed the library the global name and every method below are unknown to
	/// Lua.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// The string in each entry is the name Lua code calls; the delegate is the callback that
		// runs. The names mostly match the C# members, but "New" maps to _CreateNDataCardPackage,
		// so renaming a callback means changing only the delegate, not the Lua-visible name.
		LuaMethod[] reg = new LuaMethod[]{new LuaMethod("CardCanQualityUp", new LuaCSFunction(NDataCardPackageWrap.CardCanQualityUp)), new LuaMethod("StarUpActorId", new LuaCSFunction(NDataCardPackageWrap.StarUpActorId)), new LuaMethod("CardCanStarUp", new LuaCSFunction(NDataCardPackageWrap.CardCanStarUp)), new LuaMethod("SkillUnlock", new LuaCSFunction(NDataCardPackageWrap.SkillUnlock)), new LuaMethod("CardCanAddSkill", new LuaCSFunction(NDataCardPackageWrap.CardCanAddSkill)), new LuaMethod("GetCardIdCanAddSkill", new LuaCSFunction(NDataCardPackageWrap.GetCardIdCanAddSkill)), new LuaMethod("GetCardIdCanEquip", new LuaCSFunction(NDataCardPackageWrap.GetCardIdCanEquip)), new LuaMethod("GetCardIdCanLevelUp", new LuaCSFunction(NDataCardPackageWrap.GetCardIdCanLevelUp)), new LuaMethod("CardIsMaxExp", new LuaCSFunction(NDataCardPackageWrap.CardIsMaxExp)), new LuaMethod("CardIsMaxLevel", new LuaCSFunction(NDataCardPackageWrap.CardIsMaxLevel)), new LuaMethod("CardMaxLevel", new LuaCSFunction(NDataCardPackageWrap.CardMaxLevel)), new LuaMethod("CardAddExp", new LuaCSFunction(NDataCardPackageWrap.CardAddExp)), new LuaMethod("GetStarCardCount", new LuaCSFunction(NDataCardPackageWrap.GetStarCardCount)), new LuaMethod("GetQualityCardCount", new LuaCSFunction(NDataCardPackageWrap.GetQualityCardCount)), new LuaMethod("IsOwnedCard", new LuaCSFunction(NDataCardPackageWrap.IsOwnedCard)), new LuaMethod("GetOwnedCardCount", new LuaCSFunction(NDataCardPackageWrap.GetOwnedCardCount)), new LuaMethod("GuildRestoreCard", new LuaCSFunction(NDataCardPackageWrap.GuildRestoreCard)), new LuaMethod("GuildIgnoreCard", new LuaCSFunction(NDataCardPackageWrap.GuildIgnoreCard)), new LuaMethod("GetOwnedCardsList", new LuaCSFunction(NDataCardPackageWrap.GetOwnedCardsList)), new LuaMethod("GetOwnedCardIdsListBySort", new LuaCSFunction(NDataCardPackageWrap.GetOwnedCardIdsListBySort)), new LuaMethod("GetWantedCardsList", new LuaCSFunction(NDataCardPackageWrap.GetWantedCardsList)), new LuaMethod("GetOwnedCardInfo", new LuaCSFunction(NDataCardPackageWrap.GetOwnedCardInfo)), new LuaMethod("GetOwnedCardInfoById", new LuaCSFunction(NDataCardPackageWrap.GetOwnedCardInfoById)), new LuaMethod("GetOwnedCardInfoByPlayerCardId", new LuaCSFunction(NDataCardPackageWrap.GetOwnedCardInfoByPlayerCardId)), new LuaMethod("GetWantedCardInfo", new LuaCSFunction(NDataCardPackageWrap.GetWantedCardInfo)), new LuaMethod("GetOldOwnCardInfo", new LuaCSFunction(NDataCardPackageWrap.GetOldOwnCardInfo)), new LuaMethod("Have4BlueQualityCard", new LuaCSFunction(NDataCardPackageWrap.Have4BlueQualityCard)), new LuaMethod("ReplaceOwnedCardInfo", new LuaCSFunction(NDataCardPackageWrap.ReplaceOwnedCardInfo)), new LuaMethod("SortOwnedCardInfo", new LuaCSFunction(NDataCardPackageWrap.SortOwnedCardInfo)), new LuaMethod("ResetCardInfoHpMp", new LuaCSFunction(NDataCardPackageWrap.ResetCardInfoHpMp)), new LuaMethod("SortWantedCardInfo", new LuaCSFunction(NDataCardPackageWrap.SortWantedCardInfo)), new LuaMethod("FillWantedCardData", new LuaCSFunction(NDataCardPackageWrap.FillWantedCardData)), new LuaMethod("RemoveWantedCardInfo", new LuaCSFunction(NDataCardPackageWrap.RemoveWantedCardInfo)), new LuaMethod("CheckCardEquipItemPoint", new LuaCSFunction(NDataCardPackageWrap.CheckCardEquipItemPoint)), new LuaMethod("CanCallCard", new LuaCSFunction(NDataCardPackageWrap.CanCallCard)), new LuaMethod("StoneIsEnoughByActorId", new LuaCSFunction(NDataCardPackageWrap.StoneIsEnoughByActorId)), new LuaMethod("GhostStoneCountByActorId", new LuaCSFunction(NDataCardPackageWrap.GhostStoneCountByActorId)), new LuaMethod("SkillLevelIndexByType", new LuaCSFunction(NDataCardPackageWrap.SkillLevelIndexByType)), new LuaMethod("SkillLevelByType", new LuaCSFunction(NDataCardPackageWrap.SkillLevelByType)), new LuaMethod("AddSkillLevelByType", new LuaCSFunction(NDataCardPackageWrap.AddSkillLevelByType)), new LuaMethod("ActorMoveType", new LuaCSFunction(NDataCardPackageWrap.ActorMoveType)), new LuaMethod("ActorMoveTypeName", new LuaCSFunction(NDataCardPackageWrap.ActorMoveTypeName)), new LuaMethod("IsEquip", new LuaCSFunction(NDataCardPackageWrap.IsEquip)), new LuaMethod("IsEquipAll", new LuaCSFunction(NDataCardPackageWrap.IsEquipAll)), new LuaMethod("SkillTagNew", new LuaCSFunction(NDataCardPackageWrap.SkillTagNew)), new LuaMethod("SetSkillTag", new LuaCSFunction(NDataCardPackageWrap.SetSkillTag)), new LuaMethod("SaveSkillTag", new LuaCSFunction(NDataCardPackageWrap.SaveSkillTag)), new LuaMethod("InitSkillTag", new LuaCSFunction(NDataCardPackageWrap.InitSkillTag)), new LuaMethod("New", new LuaCSFunction(NDataCardPackageWrap._CreateNDataCardPackage)), new LuaMethod("GetClassType", new LuaCSFunction(NDataCardPackageWrap.GetClassType))};
		// Each field pairs a getter and a setter callback, so Lua can both read and assign
		// getRewardsValue and nextRewardsValue on an instance.
		LuaField[] fields = new LuaField[]{new LuaField("getRewardsValue", new LuaCSFunction(NDataCardPackageWrap.get_getRewardsValue), new LuaCSFunction(NDataCardPackageWrap.set_getRewardsValue)), new LuaField("nextRewardsValue", new LuaCSFunction(NDataCardPackageWrap.get_nextRewardsValue), new LuaCSFunction(NDataCardPackageWrap.set_nextRewardsValue))};
		// Passing typeof(NDataPackage) as the last argument registers that type as the base, which
		// lets Lua lookups on an NDataCardPackage instance fall back to members registered for
		// NDataPackage.
		LuaScriptMgr.RegisterLib(L, "NDataCardPackage", typeof(NDataCardPackage), reg, fields, typeof(NDataPackage));
	}

	/// <summary>
	/// Lua-side constructor reached through the "New" name; it only supports the zero-argument form
	/// and has no try block.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNDataCardPackage(IntPtr L)
	{
		int result;
		// lua_gettop returns the number of values on the stack, so 0 means New was called with no
		// arguments; NDataCardPackage.New(5) gives 1 and takes the error branch.
		if (LuaDLL.lua_gettop(L) == 0)
		{
			// The object is created on the C# side; Lua only receives a reference to it.
			NDataCardPackage nDataCardPackage = new NDataCardPackage();
			// PushObject places the new instance on the Lua stack as the call's single return
			// value.
			LuaScriptMgr.PushObject(L, nDataCardPackage);
			// One value was pushed, so Lua sees one result.
			result = 1;
		}
		else
		{
			// Reports a Lua error naming the failing method, so a script calling New with
			// arguments sees which binding rejected it.
			LuaDLL.luaL_error(L, "invalid arguments to method: NDataCardPackage.New");
			// Nothing was pushed on this path, so the result count is 0.
			result = 0;
		}
		// Lua reads this count to know how many stack values are results.
		return result;
	}

	/// <summary>
	/// Pushes the cached Type of NDataCardPackage without inspecting the stack, so any extra
	/// arguments are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, NDataCardPackageWrap.classType);
		// Exactly one value (the Type) is pushed.
		return 1;
	}

	/// <summary>
	/// Getter for the getRewardsValue field; Lua invokes it on a field read with the instance at
	/// stack index 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_getRewardsValue(IntPtr L)
	{
		int result;
		try
		{
			// GetLuaObject is used instead of GetNetObjectSelf, so the value is fetched as a plain
			// object and the type check happens in the cast below.
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			// An explicit cast of a non-null object of another type throws InvalidCastException,
			// which the catch block turns into a pending exception; a null object passes the cast
			// and reaches the null branch.
			NDataCardPackage nDataCardPackage = (NDataCardPackage)luaObject;
			// A null instance means index 1 did not resolve to a C# NDataCardPackage, so the
			// branch below chooses an error message.
			if (nDataCardPackage == null)
			{
				// The Lua type of index 1 decides the message: a table suggests the field name is
				// not known on a script-side object, anything else suggests indexing a nil value.
				LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
				if (luaTypes == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name getRewardsValue");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index getRewardsValue on a nil value");
				}
			}
			// The field value is pushed as a Lua number.
			LuaScriptMgr.Push(L, nDataCardPackage.getRewardsValue);
			// One value is pushed, so the read yields that value.
			result = 1;
		}
		catch (Exception e)
		{
			// The exception is parked on the shared interpreter for the Lua side to pick up,
			// keeping it from unwinding past the native caller.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			// No value was pushed after the failure, so the count is 0.
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Getter for nextRewardsValue; it follows the same flow as get_getRewardsValue, only the field
	/// and the message text differ.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nextRewardsValue(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)luaObject;
			if (nDataCardPackage == null)
			{
				LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
				if (luaTypes == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name nextRewardsValue");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index nextRewardsValue on a nil value");
				}
			}
			LuaScriptMgr.Push(L, nDataCardPackage.nextRewardsValue);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Setter for getRewardsValue, invoked on a field assignment from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_getRewardsValue(IntPtr L)
	{
		int result;
		try
		{
			// The instance is again at index 1; for an assignment, index 2 holds the field name
			// and index 3 the value being assigned.
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)luaObject;
			if (nDataCardPackage == null)
			{
				LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
				if (luaTypes == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name getRewardsValue");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index getRewardsValue on a nil value");
				}
			}
			// The Lua number arrives as a double and the (int) cast truncates toward zero, so
			// assigning 7.9 stores 7 and -7.9 stores -7.
			nDataCardPackage.getRewardsValue = (int)LuaScriptMgr.GetNumber(L, 3);
			// An assignment returns nothing to Lua, so the count is 0 even on success.
			result = 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Setter for nextRewardsValue, the same pattern as set_getRewardsValue applied to the other
	/// field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nextRewardsValue(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)luaObject;
			if (nDataCardPackage == null)
			{
				LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
				if (luaTypes == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name nextRewardsValue");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index nextRewardsValue on a nil value");
				}
			}
			// Reads index 3, the assigned value; truncation matches the other setter, so 3.5
			// becomes 3.
			nDataCardPackage.nextRewardsValue = (int)LuaScriptMgr.GetNumber(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Template for the guarded method callbacks below: check the argument count, resolve the
	/// instance, convert arguments, call, push, and route any exception to the interpreter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CardCanQualityUp(IntPtr L)
	{
		int result;
		try
		{
			// The count includes the instance, so 2 here means the instance plus one card id;
			// obj:CardCanQualityUp(id) from Lua supplies exactly that.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetNetObjectSelf resolves index 1 as the NDataCardPackage the method is called on;
			// the type name string is passed along for its own error reporting.
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			// Lua numbers are doubles; the cast keeps only the integer part, so 1001.0 becomes
			// 1001.
			int cardId = (int)LuaScriptMgr.GetNumber(L, 2);
			// The decision itself is made entirely by NDataCardPackage; this callback adds no
			// logic of its own.
			bool b = nDataCardPackage.CardCanQualityUp(cardId);
			// The bool is pushed as a Lua boolean.
			LuaScriptMgr.Push(L, b);
			// One result pushed.
			result = 1;
		}
		catch (Exception e)
		{
			// Any exception from argument conversion or from the call ends up here, including one
			// thrown after the count check passed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Takes no arguments beyond the instance and pushes the int it returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StarUpActorId(IntPtr L)
	{
		int result;
		try
		{
			// 1 means only the instance; obj:StarUpActorId() satisfies it.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			// Called with no arguments; the returned int is passed back to Lua unchanged.
			int num = nDataCardPackage.StarUpActorId();
			LuaScriptMgr.Push(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Same shape as CardCanQualityUp: one card id in, one boolean out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CardCanStarUp(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int cardId = (int)LuaScriptMgr.GetNumber(L, 2);
			bool b = nDataCardPackage.CardCanStarUp(cardId);
			LuaScriptMgr.Push(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Takes a number and a skill kind; both arrive as Lua numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SkillUnlock(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			// The first argument is truncated to int before it is passed on.
			int num = (int)LuaScriptMgr.GetNumber(L, 2);
			// Double to int, then int to ESkillType; C# enum casts do not validate, so an integer
			// with no named ESkillType member still reaches SkillUnlock as is.
			ESkillType skillKind = (ESkillType)((int)LuaScriptMgr.GetNumber(L, 3));
			bool b = nDataCardPackage.SkillUnlock(num, skillKind);
			LuaScriptMgr.Push(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// One integer argument in, one boolean out, forwarded to CardCanAddSkill.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CardCanAddSkill(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int num = (int)LuaScriptMgr.GetNumber(L, 2);
			bool b = nDataCardPackage.CardCanAddSkill(num);
			LuaScriptMgr.Push(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// No arguments besides the instance; pushes the card id returned by GetCardIdCanAddSkill.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCardIdCanAddSkill(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int num = nDataCardPackage.GetCardIdCanAddSkill();
			LuaScriptMgr.Push(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// No arguments besides the instance; pushes the int returned by GetCardIdCanEquip.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCardIdCanEquip(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int num = nDataCardPackage.GetCardIdCanEquip();
			LuaScriptMgr.Push(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// No arguments besides the instance; pushes the int returned by GetCardIdCanLevelUp.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCardIdCanLevelUp(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int num = nDataCardPackage.GetCardIdCanLevelUp();
			LuaScriptMgr.Push(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Takes an OwnedCardInfo object rather than an id, so the script must pass a reference it
	/// obtained earlier, such as one returned by GetOwnedCardInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CardIsMaxExp(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			// GetNetObject fetches index 2 checked against typeof(OwnedCardInfo), unlike the
			// instance lookup which uses a type name string.
			OwnedCardInfo cardInfo = (OwnedCardInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(OwnedCardInfo));
			bool b = nDataCardPackage.CardIsMaxExp(cardInfo);
			LuaScriptMgr.Push(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Same argument shape as CardIsMaxExp, forwarding to CardIsMaxLevel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CardIsMaxLevel(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			OwnedCardInfo cardInfo = (OwnedCardInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(OwnedCardInfo));
			bool b = nDataCardPackage.CardIsMaxLevel(cardInfo);
			LuaScriptMgr.Push(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Instance only; pushes CardMaxLevel's int result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CardMaxLevel(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int num = nDataCardPackage.CardMaxLevel();
			LuaScriptMgr.Push(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Takes a card object and an amount, and returns a card object to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CardAddExp(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			// The card comes from index 2, after the instance at index 1.
			OwnedCardInfo cardInfo = (OwnedCardInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(OwnedCardInfo));
			// The amount is truncated: passing 50.7 adds with 50.
			int addExp = (int)LuaScriptMgr.GetNumber(L, 3);
			// The returned OwnedCardInfo is what the script receives; the binding does not relate
			// it to the object that was passed in.
			OwnedCardInfo ownedCardInfo = nDataCardPackage.CardAddExp(cardInfo, addExp);
			// PushObject hands Lua a reference to the returned object.
			LuaScriptMgr.PushObject(L, ownedCardInfo);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// One integer argument; pushes the int count returned for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetStarCardCount(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int num = (int)LuaScriptMgr.GetNumber(L, 2);
			int num2 = nDataCardPackage.GetStarCardCount(num);
			LuaScriptMgr.Push(L, num2);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Same shape as GetStarCardCount, forwarding to GetQualityCardCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetQualityCardCount(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int num = (int)LuaScriptMgr.GetNumber(L, 2);
			int num2 = nDataCardPackage.GetQualityCardCount(num);
			LuaScriptMgr.Push(L, num2);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// One integer argument; pushes the boolean from IsOwnedCard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsOwnedCard(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int num = (int)LuaScriptMgr.GetNumber(L, 2);
			bool b = nDataCardPackage.IsOwnedCard(num);
			LuaScriptMgr.Push(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Instance only; pushes the int from GetOwnedCardCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetOwnedCardCount(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int num = nDataCardPackage.GetOwnedCardCount();
			LuaScriptMgr.Push(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Void operation: one integer argument and nothing returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GuildRestoreCard(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int num = (int)LuaScriptMgr.GetNumber(L, 2);
			// The return value is not needed because GuildRestoreCard is void.
			nDataCardPackage.GuildRestoreCard(num);
			// No value pushed, so a Lua call of this method yields no results on success.
			result = 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Same void shape as GuildRestoreCard, forwarding one integer to GuildIgnoreCard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GuildIgnoreCard(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int num = (int)LuaScriptMgr.GetNumber(L, 2);
			nDataCardPackage.GuildIgnoreCard(num);
			result = 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Instance only; returns a collection to Lua as a C# object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetOwnedCardsList(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			// The result is a non-generic ArrayList, so element types are not fixed by this
			// signature.
			ArrayList ownedCardsList = nDataCardPackage.GetOwnedCardsList();
			// Pushed as a C# object reference, not converted to a Lua table, so scripts use the
			// ArrayList members to read it.
			LuaScriptMgr.PushObject(L, ownedCardsList);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Instance only; pushes the ArrayList from GetOwnedCardIdsListBySort as an object reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetOwnedCardIdsListBySort(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			ArrayList ownedCardIdsListBySort = nDataCardPackage.GetOwnedCardIdsListBySort();
			LuaScriptMgr.PushObject(L, ownedCardIdsListBySort);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Instance only; pushes the ArrayList from GetWantedCardsList as an object reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetWantedCardsList(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			ArrayList wantedCardsList = nDataCardPackage.GetWantedCardsList();
			LuaScriptMgr.PushObject(L, wantedCardsList);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// One card id in; pushes the OwnedCardInfo found for it as an object reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetOwnedCardInfo(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int cardId = (int)LuaScriptMgr.GetNumber(L, 2);
			OwnedCardInfo ownedCardInfo = nDataCardPackage.GetOwnedCardInfo(cardId);
			LuaScriptMgr.PushObject(L, ownedCardInfo);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Same shape as GetOwnedCardInfo, calling GetOwnedCardInfoById instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetOwnedCardInfoById(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int num = (int)LuaScriptMgr.GetNumber(L, 2);
			OwnedCardInfo ownedCardInfoById = nDataCardPackage.GetOwnedCardInfoById(num);
			LuaScriptMgr.PushObject(L, ownedCardInfoById);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Same shape, keyed by the value passed as playerCardId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetOwnedCardInfoByPlayerCardId(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int playerCardId = (int)LuaScriptMgr.GetNumber(L, 2);
			OwnedCardInfo ownedCardInfoByPlayerCardId = nDataCardPackage.GetOwnedCardInfoByPlayerCardId(playerCardId);
			LuaScriptMgr.PushObject(L, ownedCardInfoByPlayerCardId);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// One card id in; pushes the WantedCardInfo object that GetWantedCardInfo returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetWantedCardInfo(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int cardId = (int)LuaScriptMgr.GetNumber(L, 2);
			WantedCardInfo wantedCardInfo = nDataCardPackage.GetWantedCardInfo(cardId);
			LuaScriptMgr.PushObject(L, wantedCardInfo);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// One integer in; pushes the OwnedCardInfo from GetOldOwnCardInfo as an object reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetOldOwnCardInfo(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int num = (int)LuaScriptMgr.GetNumber(L, 2);
			OwnedCardInfo oldOwnCardInfo = nDataCardPackage.GetOldOwnCardInfo(num);
			LuaScriptMgr.PushObject(L, oldOwnCardInfo);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Instance only; pushes the boolean from Have4BlueQualityCard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Have4BlueQualityCard(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			bool b = nDataCardPackage.Have4BlueQualityCard();
			LuaScriptMgr.Push(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Takes a card object and a boolean flag and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReplaceOwnedCardInfo(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			OwnedCardInfo replaceInfo = (OwnedCardInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(OwnedCardInfo));
			// Index 3 is read as a Lua boolean and passed as onTop.
			bool onTop = LuaScriptMgr.GetBoolean(L, 3);
			nDataCardPackage.ReplaceOwnedCardInfo(replaceInfo, onTop);
			// Void call, so zero results.
			result = 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Instance only; runs SortOwnedCardInfo and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SortOwnedCardInfo(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			nDataCardPackage.SortOwnedCardInfo();
			result = 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// One card id in, nothing out; forwards to ResetCardInfoHpMp.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetCardInfoHpMp(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int cardId = (int)LuaScriptMgr.GetNumber(L, 2);
			nDataCardPackage.ResetCardInfoHpMp(cardId);
			result = 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Instance only; runs SortWantedCardInfo and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SortWantedCardInfo(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			nDataCardPackage.SortWantedCardInfo();
			result = 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Instance only; runs FillWantedCardData and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FillWantedCardData(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			nDataCardPackage.FillWantedCardData();
			result = 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// One card id in, nothing out; forwards to RemoveWantedCardInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveWantedCardInfo(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int cardId = (int)LuaScriptMgr.GetNumber(L, 2);
			nDataCardPackage.RemoveWantedCardInfo(cardId);
			result = 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Takes an OwnedCardInfo at index 2 and pushes the boolean from CheckCardEquipItemPoint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckCardEquipItemPoint(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			OwnedCardInfo cardInfo = (OwnedCardInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(OwnedCardInfo));
			bool b = nDataCardPackage.CheckCardEquipItemPoint(cardInfo);
			LuaScriptMgr.Push(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Lua has no overloading, so this callback selects between the two CanCallCard overloads by
	/// stack size and has no try block of its own.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CanCallCard(IntPtr L)
	{
		int result;
		// Counts every stack value, including the instance at index 1.
		int num = LuaDLL.lua_gettop(L);
		// One value means just the instance, so the parameterless overload runs;
		// obj:CanCallCard(12) gives 2 and takes the next branch.
		if (num == 1)
		{
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			bool b = nDataCardPackage.CanCallCard();
			LuaScriptMgr.Push(L, b);
			result = 1;
		}
		else if (num == 2)
		{
			// Two values: index 1 is the instance and index 2 the actor id.
			NDataCardPackage nDataCardPackage2 = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			// The actor id is truncated, so 12.0 becomes 12.
			int actorId = (int)LuaScriptMgr.GetNumber(L, 2);
			bool b2 = nDataCardPackage2.CanCallCard(actorId);
			LuaScriptMgr.Push(L, b2);
			result = 1;
		}
		else
		{
			// Any other count, such as 3, has no matching overload and raises this Lua error.
			LuaDLL.luaL_error(L, "invalid arguments to method: NDataCardPackage.CanCallCard");
			// Nothing pushed on the error path.
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// One actor id in; pushes the boolean from StoneIsEnoughByActorId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StoneIsEnoughByActorId(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int actorId = (int)LuaScriptMgr.GetNumber(L, 2);
			bool b = nDataCardPackage.StoneIsEnoughByActorId(actorId);
			LuaScriptMgr.Push(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// One actor id in; pushes the int from GhostStoneCountByActorId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GhostStoneCountByActorId(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int actorId = (int)LuaScriptMgr.GetNumber(L, 2);
			int num = nDataCardPackage.GhostStoneCountByActorId(actorId);
			LuaScriptMgr.Push(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Takes only a skill type and pushes an int index.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SkillLevelIndexByType(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			// Converted double to int to ESkillType with no range check, so any integer value is
			// accepted.
			ESkillType skillType = (ESkillType)((int)LuaScriptMgr.GetNumber(L, 2));
			int num = nDataCardPackage.SkillLevelIndexByType(skillType);
			LuaScriptMgr.Push(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Takes a card object and a skill type and pushes an int level.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SkillLevelByType(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			// The card object must sit at index 2 and the skill type number at index 3; swapping
			// them changes which lookup is attempted.
			OwnedCardInfo cardInfo = (OwnedCardInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(OwnedCardInfo));
			ESkillType skillType = (ESkillType)((int)LuaScriptMgr.GetNumber(L, 3));
			int num = nDataCardPackage.SkillLevelByType(cardInfo, skillType);
			LuaScriptMgr.Push(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Four stack values: the instance, a card object, a skill type and a level amount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddSkillLevelByType(IntPtr L)
	{
		int result;
		try
		{
			// 4 counts the instance plus three arguments; obj:AddSkillLevelByType(card, type, 1)
			// matches.
			LuaScriptMgr.CheckArgsCount(L, 4);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			OwnedCardInfo cardInfo = (OwnedCardInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(OwnedCardInfo));
			ESkillType skillType = (ESkillType)((int)LuaScriptMgr.GetNumber(L, 3));
			// Truncated like the other numbers, so 2.9 adds 2.
			int addLevel = (int)LuaScriptMgr.GetNumber(L, 4);
			OwnedCardInfo ownedCardInfo = nDataCardPackage.AddSkillLevelByType(cardInfo, skillType, addLevel);
			LuaScriptMgr.PushObject(L, ownedCardInfo);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// One actor id in; pushes an EMoveType result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ActorMoveType(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int actorId = (int)LuaScriptMgr.GetNumber(L, 2);
			EMoveType eMoveType = nDataCardPackage.ActorMoveType(actorId);
			// The boxing cast to Enum selects the Push overload for enums rather than a numeric
			// one.
			LuaScriptMgr.Push(L, (Enum)eMoveType);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// One actor id in; pushes the string from ActorMoveTypeName.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ActorMoveTypeName(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int actorId = (int)LuaScriptMgr.GetNumber(L, 2);
			// The string is pushed as returned; this callback does no formatting of its own.
			string str = nDataCardPackage.ActorMoveTypeName(actorId);
			LuaScriptMgr.Push(L, str);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Takes two integers and pushes the boolean from IsEquip.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsEquip(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			// First argument, truncated to int.
			int num = (int)LuaScriptMgr.GetNumber(L, 2);
			// Second argument, truncated the same way; both keep their Lua order when passed to
			// IsEquip.
			int num2 = (int)LuaScriptMgr.GetNumber(L, 3);
			bool b = nDataCardPackage.IsEquip(num, num2);
			LuaScriptMgr.Push(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// One actor id in; pushes the boolean from IsEquipAll.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsEquipAll(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int actorId = (int)LuaScriptMgr.GetNumber(L, 2);
			bool b = nDataCardPackage.IsEquipAll(actorId);
			LuaScriptMgr.Push(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Takes an actor id and a skill type and pushes the boolean from SkillTagNew.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SkillTagNew(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int actorId = (int)LuaScriptMgr.GetNumber(L, 2);
			// The parameter is typed ESkillType, so the number is cast to that enum before the
			// call, like the other skill type arguments.
			ESkillType skillId = (ESkillType)((int)LuaScriptMgr.GetNumber(L, 3));
			bool b = nDataCardPackage.SkillTagNew(actorId, skillId);
			LuaScriptMgr.Push(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Takes an actor id and a plain integer; nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSkillTag(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			int actorId = (int)LuaScriptMgr.GetNumber(L, 2);
			// Unlike SkillTagNew, this second argument stays a plain int and is not cast to
			// ESkillType.
			int num = (int)LuaScriptMgr.GetNumber(L, 3);
			nDataCardPackage.SetSkillTag(actorId, num);
			// Void call, so zero results.
			result = 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Instance only; runs SaveSkillTag and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SaveSkillTag(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			nDataCardPackage.SaveSkillTag();
			result = 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Instance only; runs InitSkillTag and returns nothing, using the same guarded flow as the
	/// other void callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitSkillTag(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NDataCardPackage nDataCardPackage = (NDataCardPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCardPackage");
			nDataCardPackage.InitSkillTag();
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
