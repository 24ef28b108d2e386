/*
 * Exposes static calls on NToLuaInterface to Lua scripts through a registration table and one
 * native callback wrapper per entry. Register pairs each name that Lua sees with a wrapper and
 * passes the list to LuaScriptMgr.RegisterLib. After that, a script call runs the wrapper with its
 * arguments on the Lua stack at slot 1 and up. Most wrappers check the exact argument count,
 * convert each slot to the C# parameter type, call the matching static member and return how many
 * values they pushed; they hand any exception to SetPendingException instead of throwing it. New,
 * GetClassType and RequestPlayerTeam work differently: they either inspect the stack directly or
 * push a value without reading it. Because slots are read by position, scripts must use dot
 * syntax, since a colon call passes the table as slot 1 and shifts every argument by one.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the static members of NToLuaInterface into Lua under the global table "NToLuaInterface".
/// Every wrapper reads its arguments by stack position, so the Lua caller's argument order must
/// match the order read here.
/// </summary>
public class NToLuaInterfaceWrap {
    /// <summary>
    /// Call this once per Lua state, before any script uses NToLuaInterface. Each name in the table
    /// is the key a Lua script calls, and it may differ from the C# member it reaches, as "New"
    /// does.
    /// </summary>
    public static void Register(IntPtr L) {
		// To add a method, put an entry here and write a wrapper below. A wrapper with no entry
		// here can't be reached from Lua.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("OpenLevelInfo", OpenLevelInfo),
			new LuaMethod("RequestUpdateTeam", RequestUpdateTeam),
			new LuaMethod("PVELevelStart", PVELevelStart),
			new LuaMethod("OpenLevel", OpenLevel),
			new LuaMethod("OpenLotto", OpenLotto),
			new LuaMethod("OpenPVP", OpenPVP),
			new LuaMethod("RequestAttackPlayerTeam", RequestAttackPlayerTeam),
			new LuaMethod("GetStrLength", GetStrLength),
			new LuaMethod("RequestShowShop", RequestShowShop),
			new LuaMethod("RequestPlayerTeam", RequestPlayerTeam),
			new LuaMethod("RequestCreateGuild", RequestCreateGuild),
			new LuaMethod("RequestUpdateGuild", RequestUpdateGuild),
			new LuaMethod("RequestEditNote", RequestEditNote),
			new LuaMethod("RequestJoinGuild", RequestJoinGuild),
			new LuaMethod("RequestQuitGuild", RequestQuitGuild),
			new LuaMethod("RequestGuildPage", RequestGuildPage),
			new LuaMethod("RequestGetBeDonate", RequestGetBeDonate),
			new LuaMethod("RequestSearchGuild", RequestSearchGuild),
			new LuaMethod("RequestShowGuild", RequestShowGuild),
			new LuaMethod("RequestGuildLog", RequestGuildLog),
			new LuaMethod("RequestGuildApply", RequestGuildApply),
			new LuaMethod("RequestApproveApplyMember", RequestApproveApplyMember),
			new LuaMethod("RequestChanageGuildRole", RequestChanageGuildRole),
			new LuaMethod("RequestRemoveMember", RequestRemoveMember),
			new LuaMethod("RequestDonateToLua", RequestDonateToLua),
			new LuaMethod("RequestSendMemberMail", RequestSendMemberMail),
			new LuaMethod("RequestAllMercenaryInfo", RequestAllMercenaryInfo),
			new LuaMethod("RequestDismissGuild", RequestDismissGuild),
			new LuaMethod("RequestResetCloisterMessage", RequestResetCloisterMessage),
			new LuaMethod("RequestMyMercenary", RequestMyMercenary),
			new LuaMethod("RequestSendMercenary", RequestSendMercenary),
			new LuaMethod("RequestBackMercenary", RequestBackMercenary),
			new LuaMethod("UpdateNickName", UpdateNickName),
			new LuaMethod("RequestAllRankData", RequestAllRankData),
			new LuaMethod("RequestGetRankAwards", RequestGetRankAwards),
			new LuaMethod("RequestCeremonyGetReward", RequestCeremonyGetReward),
			new LuaMethod("RequestDemonTowerBoxRewards", RequestDemonTowerBoxRewards),
			new LuaMethod("RequestDemonTowerSkipLayers", RequestDemonTowerSkipLayers),
			new LuaMethod("ChannelLogin", ChannelLogin),
			new LuaMethod("ChannelPay", ChannelPay),
			new LuaMethod("RequestCheckResource", RequestCheckResource),
			new LuaMethod("RequestXDLogin", RequestXDLogin),
			new LuaMethod("RequestCheckUpRuneResults", RequestCheckUpRuneResults),
			new LuaMethod("RuneLevelUpRequest", RuneLevelUpRequest),
			new LuaMethod("RequestDemonTowerSync", RequestDemonTowerSync),
			new LuaMethod("RequestDemonTowerSync2", RequestDemonTowerSync2),
			new LuaMethod("RequestSignInSync", RequestSignInSync),
			new LuaMethod("RequestGodRoad", RequestGodRoad),
			new LuaMethod("RequestLevelMopUp", RequestLevelMopUp),
			new LuaMethod("RequestPutRune", RequestPutRune),
			new LuaMethod("RequestCoverRune", RequestCoverRune),
			new LuaMethod("RequestSyncVipGiftPacks", RequestSyncVipGiftPacks),
			new LuaMethod("RequestBuyVipGiftPacks", RequestBuyVipGiftPacks),
			new LuaMethod("RequestOneKeyEquip", RequestOneKeyEquip),
			new LuaMethod("RequestOneKeyEquipPre", RequestOneKeyEquipPre),
			new LuaMethod("RequestQualityUp", RequestQualityUp),
			new LuaMethod("RequestSkillUp", RequestSkillUp),
			new LuaMethod("RequestBuySkill", RequestBuySkill),
			new LuaMethod("RequestStarUp", RequestStarUp),
			new LuaMethod("RequestAddExp", RequestAddExp),
			new LuaMethod("SendCache", SendCache),
			new LuaMethod("RequestBuyItem", RequestBuyItem),
			new LuaMethod("RequestTalentAddPoint", RequestTalentAddPoint),
			new LuaMethod("RequestTalentAddAllPoints", RequestTalentAddAllPoints),
			new LuaMethod("RequestTalentAdvanced", RequestTalentAdvanced),
			new LuaMethod("RequestStartJungling", RequestStartJungling),
			new LuaMethod("RequestRewardJunglingAward", RequestRewardJunglingAward),
			new LuaMethod("RequestGetEventRewards", RequestGetEventRewards),
			new LuaMethod("RequestActivityEvent", RequestActivityEvent),
			new LuaMethod("RequestEventRewards", RequestEventRewards),
			new LuaMethod("RequestGetOperActivityRewards", RequestGetOperActivityRewards),
			new LuaMethod("OpenManagerPush", OpenManagerPush),
			new LuaMethod("RequestGodRoadBoxReward", RequestGodRoadBoxReward),
			new LuaMethod("RequestUseWishingWell", RequestUseWishingWell),
			new LuaMethod("GameQuit", GameQuit),
			new LuaMethod("BindingAcount", BindingAcount),
			new LuaMethod("New", _CreateNToLuaInterface),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Nothing is exposed as a field or property, so scripts can only reach this class through
		// the methods above.
		LuaField[] fields = new LuaField[]{
		};

		// System.Object is given as the base type, so Lua sees no inherited members beyond those
		// of object.
		LuaScriptMgr.RegisterLib(L, "NToLuaInterface", typeof(NToLuaInterface), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Cached once so GetClassType pushes the same Type object on every call instead of looking it
	/// up each time.
	/// </summary>
	static Type classType = typeof(NToLuaInterface);

	/// <summary>
	/// Under Mono AOT, as on iOS, a static method passed to native Lua as a callback needs this
	/// attribute. Without it, native code calling back into the method fails at run time. Every
	/// wrapper below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNToLuaInterface(IntPtr L) {
		// lua_gettop returns the number of values on this call's stack, which on entry is the
		// argument count. For NToLuaInterface.New() it is 0.
		int count = LuaDLL.lua_gettop(L);

		// Only the call with no arguments builds an object. NToLuaInterface:New() with a colon
		// passes the table itself, so count becomes 1 and the call takes the error branch.
		if (count == 0)
		{
			// Each successful call creates a separate instance, and nothing here caches or reuses
			// one.
			NToLuaInterface obj = new NToLuaInterface();
			// The new object goes back to Lua as userdata, and the return value 1 tells Lua that
			// one result was pushed.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error and does not return normally, so the return below
			// exists only so that every path returns a value.
			LuaDLL.luaL_error(L, "invalid arguments to method: NToLuaInterface.New");
		}

		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.GetClassType(). The stack is never read, so any arguments are
	/// ignored. Returning 1 hands back only the topmost value, which is the Type held in classType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.OpenLevelInfo(number, callback). Most wrappers below repeat this
	/// pattern of try/catch, count check and slot-by-slot reads, differing only in slot count, slot
	/// types and the static member they call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenLevelInfo(IntPtr L) {
		// The try covers the slot reads as well as the call, so an exception from any read is
		// reported the same way as one thrown by OpenLevelInfo itself.
		try {
			// CheckArgsCount throws on a wrong count, so the catch below reports it as a script
			// error rather than letting the call go ahead with missing slots.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The Lua number is cast to int, which drops the fraction toward zero: 3.9 becomes 3
			// and -2.5 becomes -2. Scripts should pass whole numbers.
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			// The function in slot 2 is wrapped as a LuaFunction object and passed on. This
			// wrapper never calls it itself.
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.OpenLevelInfo(arg0,arg1);
			// Returning 0 pushes no results, so a script that assigns the result of this call gets
			// nil.
			return 0;
		}
		catch(Exception e) {
			// Exceptions must not unwind through the native Lua frames. The exception is handed to
			// LuaInterface, which raises it in the script as a Lua error once control is back on
			// the Lua side.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		// Reached only after an exception, and no results are pushed.
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestUpdateTeam(text, callback). Slot 1 is read as a string and
	/// forwarded unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestUpdateTeam(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestUpdateTeam(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.PVELevelStart(number, text). This call takes no callback, and the
	/// second slot is read as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PVELevelStart(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Slot 1 is truncated toward zero, so 1005.8 reaches PVELevelStart as 1005.
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			NToLuaInterface.PVELevelStart(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.OpenLevel(number, levelType, callback), with the enum passed as
	/// its integer value. For example, OpenLevel(12, 1, fn) forwards 12, (LevelType)1 and fn.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenLevel(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 3);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			// Any integer is accepted as a LevelType. The cast does not check that the value names
			// a defined member, so an unknown number passes straight through.
			com.norbelio.common.proto.client.LevelType arg1 = (com.norbelio.common.proto.client.LevelType)(int)LuaScriptMgr.GetNumber(L, 2);
			LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 3);
			NToLuaInterface.OpenLevel(arg0,arg1,arg2);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.OpenLotto(number, callback). A number such as 2.0 arrives as 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenLotto(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.OpenLotto(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.OpenPVP(flag). It takes one boolean and no callback, so the count
	/// check rejects both OpenPVP() and OpenPVP(true, fn).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenPVP(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Slot 1 is read as a boolean. How nil or a non-boolean is treated depends on
			// LuaScriptMgr.GetBoolean, so scripts should pass true or false.
			Boolean arg0 = LuaScriptMgr.GetBoolean(L, 1);
			NToLuaInterface.OpenPVP(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestAttackPlayerTeam(flag). It uses the same single-boolean
	/// layout as OpenPVP and reads the flag through GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestAttackPlayerTeam(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			Boolean arg0 = LuaScriptMgr.GetBoolean(L, 1);
			NToLuaInterface.RequestAttackPlayerTeam(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: local n = NToLuaInterface.GetStrLength(text). Along with New and GetClassType, it
	/// is one of three wrappers here that push a result; the Int32 from the static member goes back
	/// to Lua as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStrLength(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.Int32 o = NToLuaInterface.GetStrLength(arg0);
			// The push must happen before returning 1. Otherwise Lua would take whatever value was
			// already on top of the stack, which here would be the string argument.
			LuaScriptMgr.Push(L, o);
			// 1 is the count of values left on the Lua stack for the caller.
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestShowShop(number). This call takes no callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestShowShop(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			NToLuaInterface.RequestShowShop(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestPlayerTeam(number, flag). Unlike the wrappers built on
	/// try/catch, this one checks the count and slot types itself and reports a mismatch through
	/// luaL_error, not through a pending exception.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestPlayerTeam(IntPtr L) {
		// count is the number of arguments the script passed. A colon call would make it 3 and
		// fail the first test.
		int count = LuaDLL.lua_gettop(L);

		// Requires exactly two arguments, a number then a boolean, starting at stack index 1. Any
		// other shape falls through to the error branch.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Int32), typeof(System.Boolean)))
		{
			// The raw lua_tonumber value is truncated to int, then cast to PlayerTeamIndex with no
			// check that the member exists.
			com.norbelio.common.proto.client.PlayerTeamIndex arg0 = (com.norbelio.common.proto.client.PlayerTeamIndex)(int)LuaDLL.lua_tonumber(L, 1);
			// lua_toboolean follows Lua truthiness, so any value other than nil and false reads as
			// true.
			Boolean arg1 = LuaDLL.lua_toboolean(L, 2);
			// Reached only when both checks pass, so the enum and the flag come from the raw stack
			// reads above rather than from GetNumber or GetBoolean.
			NToLuaInterface.RequestPlayerTeam(arg0, arg1);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Int32), typeof(System.Boolean)))
		{
			Int32 arg0 = (int)LuaDLL.lua_tonumber(L, 1);
			Boolean arg1 = LuaDLL.lua_toboolean(L, 2);
			NToLuaInterface.RequestPlayerTeam(arg0, arg1);
			return 0;
		}
		else
		{
			// Raises a Lua error naming the method, and doesn't return normally.
			LuaDLL.luaL_error(L, "invalid arguments to method: NToLuaInterface.RequestPlayerTeam");
		}

		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestCreateGuild(s1, s2, s3, s4, applyType, number, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestCreateGuild(IntPtr L) {
		try {
			// Seven arguments in a fixed order: four strings, an apply type number, a number, then
			// the callback. Shifting any of them moves every later slot.
			LuaScriptMgr.CheckArgsCount(L, 7);
			// Slots 1 to 4 are all strings, so nothing in this wrapper can detect two of them
			// being swapped; they reach the static member in slot order.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			string arg3 = LuaScriptMgr.GetLuaString(L, 4);
			// The number in slot 5 becomes a GuildApplyType, and out-of-range values are not
			// rejected here.
			com.norbelio.common.proto.client.GuildApplyType arg4 = (com.norbelio.common.proto.client.GuildApplyType)(int)LuaScriptMgr.GetNumber(L, 5);
			// Slot 6 is a plain number truncated to int, whereas slot 5 is turned into an enum.
			Int32 arg5 = (int)LuaScriptMgr.GetNumber(L, 6);
			LuaFunction arg6 = LuaScriptMgr.GetLuaFunction(L, 7);
			NToLuaInterface.RequestCreateGuild(arg0,arg1,arg2,arg3,arg4,arg5,arg6);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestUpdateGuild(s1, s2, s3, s4, applyType, number, callback).
	/// It differs from RequestCreateGuild only in the static member it calls.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestUpdateGuild(IntPtr L) {
		try {
			// Same seven-slot layout as RequestCreateGuild, so scripts can build both calls the
			// same way.
			LuaScriptMgr.CheckArgsCount(L, 7);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			string arg3 = LuaScriptMgr.GetLuaString(L, 4);
			com.norbelio.common.proto.client.GuildApplyType arg4 = (com.norbelio.common.proto.client.GuildApplyType)(int)LuaScriptMgr.GetNumber(L, 5);
			Int32 arg5 = (int)LuaScriptMgr.GetNumber(L, 6);
			LuaFunction arg6 = LuaScriptMgr.GetLuaFunction(L, 7);
			NToLuaInterface.RequestUpdateGuild(arg0,arg1,arg2,arg3,arg4,arg5,arg6);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestEditNote(text, callback). The text is forwarded exactly as
	/// read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestEditNote(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestEditNote(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestJoinGuild(number, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestJoinGuild(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestJoinGuild(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestQuitGuild(callback). The callback is the only argument, so
	/// any extra value fails the count check, even an explicit nil, because lua_gettop counts it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestQuitGuild(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
			NToLuaInterface.RequestQuitGuild(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestGuildPage(callback). It has the same single-callback layout
	/// as RequestQuitGuild.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestGuildPage(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
			NToLuaInterface.RequestGuildPage(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestGetBeDonate(callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestGetBeDonate(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
			NToLuaInterface.RequestGetBeDonate(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestSearchGuild(number, callback). The number is truncated
	/// before it is forwarded, so 1001.9 is sent as 1001.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestSearchGuild(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestSearchGuild(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestShowGuild(callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestShowGuild(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
			NToLuaInterface.RequestShowGuild(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestGuildLog(callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestGuildLog(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
			NToLuaInterface.RequestGuildLog(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestGuildApply(callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestGuildApply(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
			NToLuaInterface.RequestGuildApply(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestApproveApplyMember(number, flag, callback). The boolean
	/// sits between the number and the callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestApproveApplyMember(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 3);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			Boolean arg1 = LuaScriptMgr.GetBoolean(L, 2);
			LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 3);
			NToLuaInterface.RequestApproveApplyMember(arg0,arg1,arg2);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestChanageGuildRole(number, role, callback), with the role
	/// given as the integer value of a GuildRole member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestChanageGuildRole(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 3);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			// The number in slot 2 is cast to GuildRole without checking that it is a defined
			// role.
			com.norbelio.common.proto.client.GuildRole arg1 = (com.norbelio.common.proto.client.GuildRole)(int)LuaScriptMgr.GetNumber(L, 2);
			LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 3);
			NToLuaInterface.RequestChanageGuildRole(arg0,arg1,arg2);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestRemoveMember(number, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestRemoveMember(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestRemoveMember(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestDonateToLua(number, donateType, callback). The registered
	/// Lua name matches the C# member name, suffix included.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestDonateToLua(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 3);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			// Slot 2 becomes a DonateType by a plain cast, so the script's number must match a
			// defined member.
			com.norbelio.common.proto.client.DonateType arg1 = (com.norbelio.common.proto.client.DonateType)(int)LuaScriptMgr.GetNumber(L, 2);
			LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 3);
			NToLuaInterface.RequestDonateToLua(arg0,arg1,arg2);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestSendMemberMail(s1, s2, s3, callback). The three strings are
	/// forwarded in slot order, so a script must keep their positions fixed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestSendMemberMail(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 4);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			LuaFunction arg3 = LuaScriptMgr.GetLuaFunction(L, 4);
			NToLuaInterface.RequestSendMemberMail(arg0,arg1,arg2,arg3);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestAllMercenaryInfo(index, callback), where slot 1 is the
	/// integer value of a GuildMercenaryIndex member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestAllMercenaryInfo(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Slot 1 becomes a GuildMercenaryIndex with no range check.
			com.norbelio.common.proto.client.GuildMercenaryIndex arg0 = (com.norbelio.common.proto.client.GuildMercenaryIndex)(int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestAllMercenaryInfo(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestDismissGuild(callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestDismissGuild(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
			NToLuaInterface.RequestDismissGuild(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestResetCloisterMessage(callback, number).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestResetCloisterMessage(IntPtr L) {
		try {
			// Unlike the other wrappers, the callback comes first here and the number second.
			// Swapping them in Lua makes GetLuaFunction fail on slot 1.
			LuaScriptMgr.CheckArgsCount(L, 2);
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
			// Read after the function, which matches the slot order. A whole number is expected,
			// and 4.6 arrives as 4.
			Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			NToLuaInterface.RequestResetCloisterMessage(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestMyMercenary(callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestMyMercenary(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
			NToLuaInterface.RequestMyMercenary(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestSendMercenary(number, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestSendMercenary(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestSendMercenary(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestBackMercenary(number, callback). It has the same layout as
	/// RequestSendMercenary.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestBackMercenary(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestBackMercenary(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.UpdateNickName(text, callback). The name is registered without a
	/// Request prefix, matching the C# member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateNickName(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The string is passed on as read, and this wrapper does no length or character
			// checks.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.UpdateNickName(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestAllRankData(number, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestAllRankData(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestAllRankData(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestGetRankAwards(number, number, callback). Each number is
	/// truncated separately, so (3.5, 7.2, fn) forwards 3 and 7.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestGetRankAwards(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 3);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 3);
			NToLuaInterface.RequestGetRankAwards(arg0,arg1,arg2);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestCeremonyGetReward(number, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestCeremonyGetReward(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestCeremonyGetReward(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestDemonTowerBoxRewards(number, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestDemonTowerBoxRewards(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestDemonTowerBoxRewards(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestDemonTowerSkipLayers(callback). It takes no count or index
	/// from the script.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestDemonTowerSkipLayers(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
			NToLuaInterface.RequestDemonTowerSkipLayers(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.ChannelLogin(callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChannelLogin(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
			NToLuaInterface.ChannelLogin(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.ChannelPay(text, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChannelPay(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The string in slot 1 is forwarded unchanged to ChannelPay, and its content is not
			// checked here.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.ChannelPay(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestCheckResource(callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestCheckResource(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
			NToLuaInterface.RequestCheckResource(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestXDLogin(text, text, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestXDLogin(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 3);
			// Both strings are read as given and forwarded in order, with no checks on their
			// content here.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 3);
			NToLuaInterface.RequestXDLogin(arg0,arg1,arg2);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestCheckUpRuneResults(number, number, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestCheckUpRuneResults(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 3);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 3);
			NToLuaInterface.RequestCheckUpRuneResults(arg0,arg1,arg2);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RuneLevelUpRequest(number, number, number, callback). The Lua name
	/// keeps the C# word order, with Request at the end.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RuneLevelUpRequest(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 4);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			LuaFunction arg3 = LuaScriptMgr.GetLuaFunction(L, 4);
			NToLuaInterface.RuneLevelUpRequest(arg0,arg1,arg2,arg3);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestDemonTowerSync(callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestDemonTowerSync(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
			NToLuaInterface.RequestDemonTowerSync(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestDemonTowerSync2(callback). It has the same layout as
	/// RequestDemonTowerSync but calls a separate static member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestDemonTowerSync2(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
			NToLuaInterface.RequestDemonTowerSync2(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestSignInSync(callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestSignInSync(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
			NToLuaInterface.RequestSignInSync(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestGodRoad(flag, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestGodRoad(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Boolean arg0 = LuaScriptMgr.GetBoolean(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestGodRoad(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestLevelMopUp(number, number). Passing a function as a third
	/// argument fails the count check of 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestLevelMopUp(IntPtr L) {
		try {
			// This call takes no callback. Both slots are numbers truncated to int, so the script
			// gets no completion function passed through this call.
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			NToLuaInterface.RequestLevelMopUp(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestPutRune(n1, n2, n3, n4, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestPutRune(IntPtr L) {
		try {
			// Four integer slots in order, then the callback in slot 5. RequestCoverRune uses the
			// same layout.
			LuaScriptMgr.CheckArgsCount(L, 5);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			Int32 arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
			LuaFunction arg4 = LuaScriptMgr.GetLuaFunction(L, 5);
			NToLuaInterface.RequestPutRune(arg0,arg1,arg2,arg3,arg4);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestCoverRune(n1, n2, n3, n4, callback). It differs from
	/// RequestPutRune only in the static member it calls.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestCoverRune(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 5);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			Int32 arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
			LuaFunction arg4 = LuaScriptMgr.GetLuaFunction(L, 5);
			NToLuaInterface.RequestCoverRune(arg0,arg1,arg2,arg3,arg4);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestSyncVipGiftPacks(callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestSyncVipGiftPacks(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
			NToLuaInterface.RequestSyncVipGiftPacks(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestBuyVipGiftPacks(number, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestBuyVipGiftPacks(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestBuyVipGiftPacks(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestOneKeyEquip(number, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestOneKeyEquip(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestOneKeyEquip(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestOneKeyEquipPre(number, callback). It has the same layout as
	/// RequestOneKeyEquip but calls a separate static member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestOneKeyEquipPre(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestOneKeyEquipPre(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestQualityUp(number, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestQualityUp(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestQualityUp(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestBuySkill(callback). Unlike RequestSkillUp below, it takes
	/// no numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestBuySkill(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
			NToLuaInterface.RequestBuySkill(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestSkillUp(number, number, number, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestSkillUp(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 4);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			LuaFunction arg3 = LuaScriptMgr.GetLuaFunction(L, 4);
			NToLuaInterface.RequestSkillUp(arg0,arg1,arg2,arg3);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestStarUp(number, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestStarUp(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestStarUp(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestAddExp(number, number, number, callback). The three numbers
	/// are truncated one by one, so (1, 2.9, -0.5, fn) forwards 1, 2 and 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestAddExp(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 4);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			LuaFunction arg3 = LuaScriptMgr.GetLuaFunction(L, 4);
			NToLuaInterface.RequestAddExp(arg0,arg1,arg2,arg3);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.SendCache(). It is the only wrapper here whose static member takes
	/// no parameters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendCache(IntPtr L) {
		try {
			// Exactly zero arguments are allowed. Passing anything, nil included, makes
			// CheckArgsCount throw, and the script sees an error.
			LuaScriptMgr.CheckArgsCount(L, 0);
			NToLuaInterface.SendCache();
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestBuyItem(number, number, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestBuyItem(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 3);
			// Both numbers are truncated toward zero. A quantity of 2.7 arrives as 2.
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 3);
			NToLuaInterface.RequestBuyItem(arg0,arg1,arg2);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestTalentAddPoint(number, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestTalentAddPoint(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestTalentAddPoint(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestTalentAddAllPoints(number, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestTalentAddAllPoints(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestTalentAddAllPoints(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestTalentAdvanced(number, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestTalentAdvanced(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestTalentAdvanced(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestStartJungling(number, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestStartJungling(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestStartJungling(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestRewardJunglingAward(number, number, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestRewardJunglingAward(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 3);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 3);
			NToLuaInterface.RequestRewardJunglingAward(arg0,arg1,arg2);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestGetEventRewards(number, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestGetEventRewards(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestGetEventRewards(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestActivityEvent(flag, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestActivityEvent(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Slot 1 must be a boolean flag, and slot 2 the callback.
			Boolean arg0 = LuaScriptMgr.GetBoolean(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestActivityEvent(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestEventRewards(number, callback). It calls a separate static
	/// member from RequestGetEventRewards, even though the slot layout is the same.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestEventRewards(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestEventRewards(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestGetOperActivityRewards(number, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestGetOperActivityRewards(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestGetOperActivityRewards(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.OpenManagerPush(state), with no callback. The state is the integer
	/// value of an EFirstPushState member, so OpenManagerPush(2) forwards (EFirstPushState)2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenManagerPush(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			// EFirstPushState is built from the number by a plain cast, so any integer passes
			// through unchecked.
			EFirstPushState arg0 = (EFirstPushState)(int)LuaScriptMgr.GetNumber(L, 1);
			NToLuaInterface.OpenManagerPush(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestGodRoadBoxReward(number, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestGodRoadBoxReward(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestGodRoadBoxReward(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.RequestUseWishingWell(number, callback).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestUseWishingWell(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
			NToLuaInterface.RequestUseWishingWell(arg0,arg1);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.GameQuit(flag). Calling GameQuit() with no argument fails the
	/// count check; the flag is not given a default value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GameQuit(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The flag in slot 1 is forwarded as given to GameQuit.
			Boolean arg0 = LuaScriptMgr.GetBoolean(L, 1);
			NToLuaInterface.GameQuit(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}

	/// <summary>
	/// Lua form: NToLuaInterface.BindingAcount(callback). The Lua name keeps the same spelling as
	/// the C# member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BindingAcount(IntPtr L) {
		try {
			// Takes only a callback. Any other argument count makes CheckArgsCount throw.
			LuaScriptMgr.CheckArgsCount(L, 1);
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 1);
			NToLuaInterface.BindingAcount(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
		}
		return 0;
	}
}
