/*
 * Exposes the game manager type NManagerGame to Lua scripts through the LuaInterface binding
 * layer. Register builds one table of named static callbacks and one table of named property
 * accessors, then hands both to LuaScriptMgr.RegisterLib under the Lua name "NManagerGame". Each
 * callback receives the raw Lua state pointer, reads its arguments from the Lua stack and pushes
 * its results back. It returns how many values it pushed, following the Lua C function convention.
 * The instance getters all share one pattern: resolve the object in stack slot 1, raise a Lua
 * error if it is null, push the member, and turn any managed exception into a pending exception
 * with zero results.
 */
using System;
using LuaInterface;

public partial class NManagerGameWrap
{
	/// <summary>
	/// Empty instance constructor; every binding callback in this class is static, so nothing
	/// depends on an instance being created.
	/// </summary>
	public NManagerGameWrap()
	{
	}

	/// <summary>
	/// Cached Type of the wrapped class, returned to Lua by GetClassType so scripts can pass the
	/// CLR type where one is expected.
	/// </summary>
	private static Type classType = typeof(NManagerGame);

	/// <summary>
	/// Must run against a live Lua state before any script uses the "NManagerGame" table, since
	/// that table and its members only exist after RegisterLib has run.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua scripts call with the static callback that runs; "New" is
		// mapped to _CreateNManagerGame and "GetClassType" to the type lookup rather than to a
		// same-named member.
		LuaMethod[] arrayMethod = new LuaMethod[]
		{
			new LuaMethod("ClientConfigState", ClientConfigState),
			new LuaMethod("UpdateSelectIds", UpdateSelectIds),
			new LuaMethod("SelectIdsByTeamIndex", SelectIdsByTeamIndex),
			new LuaMethod("SkillOutputInt", SkillOutputInt),
			new LuaMethod("SkillOutput", SkillOutput),
			new LuaMethod("SubPlayerGold", SubPlayerGold),
			new LuaMethod("SubPlayerRmb", SubPlayerRmb),
			new LuaMethod("ClearGuildId", ClearGuildId),
			new LuaMethod("GetPracticeMaxCount", GetPracticeMaxCount),
			new LuaMethod("GetPracticeCurrentCount", GetPracticeCurrentCount),
			new LuaMethod("GetPracticeLeftCount", GetPracticeLeftCount),
			new LuaMethod("GetPracticeChapterByLevelID", GetPracticeChapterByLevelID),
			new LuaMethod("GetCurrentPracticeChaper", GetCurrentPracticeChaper),
			new LuaMethod("IsGoldOrExpPractice", IsGoldOrExpPractice),
			new LuaMethod("PracticeModifyCount", PracticeModifyCount),
			new LuaMethod("GetBecomeDailyCount", GetBecomeDailyCount),
			new LuaMethod("RespaceBecomeDailyCount", RespaceBecomeDailyCount),
			new LuaMethod("GetVipGiftPacksState", GetVipGiftPacksState),
			new LuaMethod("ServerTime", ServerTime),
			new LuaMethod("ServerDayTime", ServerDayTime),
			new LuaMethod("VipFunctionUnLock", VipFunctionUnLock),
			new LuaMethod("IsSkillPointMax", IsSkillPointMax),
			new LuaMethod("IsSkillPointSecondMax", IsSkillPointSecondMax),
			new LuaMethod("IsSkillPointEmpty", IsSkillPointEmpty),
			new LuaMethod("AddSkillPointGold", AddSkillPointGold),
			new LuaMethod("SubSkillPoint", SubSkillPoint),
			new LuaMethod("IsPve", IsPve),
			new LuaMethod("ClearDemonTowerMercenaryInfo", ClearDemonTowerMercenaryInfo),
			new LuaMethod("AddDemonTowerMercenaryInfo", AddDemonTowerMercenaryInfo),
			new LuaMethod("GetStuffInfo", GetStuffInfo),
			new LuaMethod("IsUnLockSkill", IsUnLockSkill),
			new LuaMethod("CardTopSkill", CardTopSkill),
			new LuaMethod("ItemCanEquip", ItemCanEquip),
			new LuaMethod("LevelDataPackageByType", LevelDataPackageByType),
			new LuaMethod("LevelDataByLevelId", LevelDataByLevelId),
			new LuaMethod("LevelIsComplete", LevelIsComplete),
			new LuaMethod("LevelCompleteCount", LevelCompleteCount),
			new LuaMethod("GetCurLevelId", GetCurLevelId),
			new LuaMethod("GetLastOrdinaryId", GetLastOrdinaryId),
			new LuaMethod("GetLastAddId", GetLastAddId),
			new LuaMethod("ResetLastAddId", ResetLastAddId),
			new LuaMethod("ReplaceLevelData", ReplaceLevelData),
			new LuaMethod("InitDataPackage", InitDataPackage),
			new LuaMethod("GetPlayerTeam", GetPlayerTeam),
			new LuaMethod("SetPlayerTeam", SetPlayerTeam),
			new LuaMethod("ChangePlayerTeam", ChangePlayerTeam),
			new LuaMethod("LoadTextureRootDirPic", LoadTextureRootDirPic),
			new LuaMethod("LoadChapterBg", LoadChapterBg),
			new LuaMethod("LoadLevelIcon", LoadLevelIcon),
			new LuaMethod("LoadHeroIcon", LoadHeroIcon),
			new LuaMethod("LoadBecomeHeroIcon", LoadBecomeHeroIcon),
			new LuaMethod("LoadCurrencyIcon", LoadCurrencyIcon),
			new LuaMethod("LoadStuffIcon", LoadStuffIcon),
			new LuaMethod("LoadTalentIcon", LoadTalentIcon),
			new LuaMethod("LoadJungjing", LoadJungjing),
			new LuaMethod("StuffIconResource", StuffIconResource),
			new LuaMethod("TalentIconResource", TalentIconResource),
			new LuaMethod("LoadStuffIconAsync", LoadStuffIconAsync),
			new LuaMethod("LoadSkillIcon", LoadSkillIcon),
			new LuaMethod("GetStoneByActorID", GetStoneByActorID),
			new LuaMethod("GetChapterName", GetChapterName),
			new LuaMethod("GetKeyByChapter", GetKeyByChapter),
			new LuaMethod("GetQuiltyStrByQuality", GetQuiltyStrByQuality),
			new LuaMethod("GetLevelTitle", GetLevelTitle),
			new LuaMethod("QualityByInt", QualityByInt),
			new LuaMethod("QualityNameByInt", QualityNameByInt),
			new LuaMethod("QualityLastId", QualityLastId),
			new LuaMethod("LittleQualityNameByInt", LittleQualityNameByInt),
			new LuaMethod("LittleQualityFragmentNameByInt", LittleQualityFragmentNameByInt),
			new LuaMethod("QualityColor", QualityColor),
			new LuaMethod("QualityValue", QualityValue),
			new LuaMethod("QualityColorEx", QualityColorEx),
			new LuaMethod("QualityNameText", QualityNameText),
			new LuaMethod("QualityDescribe", QualityDescribe),
			new LuaMethod("QualityDescribeWithColor", QualityDescribeWithColor),
			new LuaMethod("GetMonsterName", GetMonsterName),
			new LuaMethod("GetPlayerActorName", GetPlayerActorName),
			new LuaMethod("GetActorMoveType", GetActorMoveType),
			new LuaMethod("StarUpStone", StarUpStone),
			new LuaMethod("StarUpGold", StarUpGold),
			new LuaMethod("StarByHero", StarByHero),
			new LuaMethod("SysPurchaseCost", SysPurchaseCost),
			new LuaMethod("SetAwardIcon", SetAwardIcon),
			new LuaMethod("SetBigRmbIcon", SetBigRmbIcon),
			new LuaMethod("GetYearMonthDayStr", GetYearMonthDayStr),
			new LuaMethod("GetMonthDayHoursStr", GetMonthDayHoursStr),
			new LuaMethod("AllSetValue", AllSetValue),
			new LuaMethod("SaveSetValue", SaveSetValue),
			new LuaMethod("PushSetValue", PushSetValue),
			new LuaMethod("PopSetValue", PopSetValue),
			new LuaMethod("MaskTouchEvent", MaskTouchEvent),
			new LuaMethod("New", _CreateNManagerGame),
			new LuaMethod("GetClassType", GetClassType)
		};
		// Each field entry gives the Lua-visible name with a getter and a setter. A null slot
		// makes that direction unavailable from Lua, so ClientMode, UserID, IsInGame and the
		// package entries are read-only here, while ClientConfig can only be assigned.
		LuaField[] arrayField = new LuaField[]
		{
			new LuaField("syncTimer", get_syncTimer, set_syncTimer),
			new LuaField("syncCourageTimer", get_syncCourageTimer, set_syncCourageTimer),
			new LuaField("syncGoldTimer", get_syncGoldTimer, set_syncGoldTimer),
			new LuaField("syncRmbTimer", get_syncRmbTimer, set_syncRmbTimer),
			new LuaField("becomeDailyCount", get_becomeDailyCount, set_becomeDailyCount),
			new LuaField("syncSkillTimer", get_syncSkillTimer, set_syncSkillTimer),
			new LuaField("m_isOpenChat", get_m_isOpenChat, set_m_isOpenChat),
			new LuaField("godRoadCacheData", get_godRoadCacheData, set_godRoadCacheData),
			new LuaField("junglingEndTime", get_junglingEndTime, set_junglingEndTime),
			new LuaField("nowPlayerTeam", get_nowPlayerTeam, set_nowPlayerTeam),
			new LuaField("ClientMode", get_ClientMode, null),
			new LuaField("DeviceType", get_DeviceType, null),
			new LuaField("ClientConfig", null, set_ClientConfig),
			new LuaField("OverNightTimestamp", get_OverNightTimestamp, set_OverNightTimestamp),
			new LuaField("GuestAccount", get_GuestAccount, set_GuestAccount),
			new LuaField("playerInfo", get_playerInfo, set_playerInfo),
			new LuaField("PrivateKey", get_PrivateKey, set_PrivateKey),
			new LuaField("Vip", get_Vip, set_Vip),
			new LuaField("NickName", get_NickName, set_NickName),
			new LuaField("IconName", get_IconName, set_IconName),
			new LuaField("IconKuang", get_IconKuang, set_IconKuang),
			new LuaField("UserID", get_UserID, null),
			new LuaField("buyToFreshNum", get_buyToFreshNum, set_buyToFreshNum),
			new LuaField("buyToFreshCost", get_buyToFreshCost, set_buyToFreshCost),
			new LuaField("syncHeart", get_syncHeart, set_syncHeart),
			new LuaField("BuyHeartCount", get_BuyHeartCount, null),
			new LuaField("syncCourage", get_syncCourage, set_syncCourage),
			new LuaField("syncGold", get_syncGold, set_syncGold),
			new LuaField("syncRmb", get_syncRmb, set_syncRmb),
			new LuaField("lotto_freeCount", get_lotto_freeCount, set_lotto_freeCount),
			new LuaField("TramsVipLevel", get_TramsVipLevel, set_TramsVipLevel),
			new LuaField("IsShowCommonReword", get_IsShowCommonReword, set_IsShowCommonReword),
			new LuaField("ComposeItemId", get_ComposeItemId, set_ComposeItemId),
			new LuaField("sync_practiceParameter", get_sync_practiceParameter, set_sync_practiceParameter),
			new LuaField("sync_isNewCompetition", get_sync_isNewCompetition, set_sync_isNewCompetition),
			new LuaField("Sync_IsShowEventBtn", get_Sync_IsShowEventBtn, set_Sync_IsShowEventBtn),
			new LuaField("ChapterStarData", get_ChapterStarData, set_ChapterStarData),
			new LuaField("VipAwardActorId", get_VipAwardActorId, set_VipAwardActorId),
			new LuaField("VipGiftPacksState", get_VipGiftPacksState, set_VipGiftPacksState),
			new LuaField("syncSkill", get_syncSkill, set_syncSkill),
			new LuaField("UserToken", get_UserToken, set_UserToken),
			new LuaField("RoomID", get_RoomID, set_RoomID),
			new LuaField("Sign", get_Sign, set_Sign),
			new LuaField("IsOpenChat", get_IsOpenChat, set_IsOpenChat),
			new LuaField("HasInitGotyeSDK", get_HasInitGotyeSDK, set_HasInitGotyeSDK),
			new LuaField("SelectCloisterRank", get_SelectCloisterRank, set_SelectCloisterRank),
			new LuaField("SelectLevelID", get_SelectLevelID, set_SelectLevelID),
			new LuaField("SelectLevelType", get_SelectLevelType, set_SelectLevelType),
			new LuaField("SelectBecomeID", get_SelectBecomeID, set_SelectBecomeID),
			new LuaField("IsOnline", get_IsOnline, set_IsOnline),
			new LuaField("IsInGame", get_IsInGame, null),
			new LuaField("IsBreak", get_IsBreak, set_IsBreak),
			new LuaField("AutoAttack", get_AutoAttack, set_AutoAttack),
			new LuaField("SpeedUp", get_SpeedUp, set_SpeedUp),
			new LuaField("GamePackage", get_GamePackage, null),
			new LuaField("RankPackage", get_RankPackage, null),
			new LuaField("GuildPackage", get_GuildPackage, null),
			new LuaField("CardInfoPackage", get_CardInfoPackage, null),
			new LuaField("RunePackage", get_RunePackage, null),
			new LuaField("BecomePackage", get_BecomePackage, null),
			new LuaField("Trialpackage", get_Trialpackage, null),
			new LuaField("ActivityPackage", get_ActivityPackage, null),
			new LuaField("LottoPackage", get_LottoPackage, null),
			new LuaField("StarAwardPackage", get_StarAwardPackage, null),
			new LuaField("PataPackage", get_PataPackage, null),
			new LuaField("MailPackage", get_MailPackage, null),
			new LuaField("rmbChangeGoldPackage", get_rmbChangeGoldPackage, null),
			new LuaField("ProductPackage", get_ProductPackage, null),
			new LuaField("StuffInfoPackage", get_StuffInfoPackage, null),
			new LuaField("CompetionPackage", get_CompetionPackage, null),
			new LuaField("AwardsPackage", get_AwardsPackage, null),
			new LuaField("SignInPackage", get_SignInPackage, null),
			new LuaField("VipShopPackage", get_VipShopPackage, null),
			new LuaField("LevelInfoPackage", get_LevelInfoPackage, null),
			new LuaField("LevelElitePackage", get_LevelElitePackage, null),
			new LuaField("CloisterPackage", get_CloisterPackage, null),
			new LuaField("TalentPackage", get_TalentPackage, null),
			new LuaField("JunglingPackage", get_JunglingPackage, null),
			new LuaField("CeremonyPackage", get_CeremonyPackage, null),
			new LuaField("MPVPPackage", get_MPVPPackage, null),
			new LuaField("MPVEPackage", get_MPVEPackage, null),
			new LuaField("OperActivityPackage", get_OperActivityPackage, null),
			new LuaField("BehaviorPackage", get_BehaviorPackage, null),
			new LuaField("WishingWellPackage", get_WishingWellPackage, null),
			new LuaField("LoadingTipsIndex", get_LoadingTipsIndex, set_LoadingTipsIndex)
		};
		// The final argument names object as the base type, so the registered library hangs off
		// the root type rather than another wrapped class.
		LuaScriptMgr.RegisterLib(L, "NManagerGame", typeof(NManagerGame), arrayMethod, arrayField, typeof(object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native code, which AOT-compiled
	/// targets need for delegates that the Lua runtime calls directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNManagerGame(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which here equals the number of
		// arguments passed to New.
		int num = LuaDLL.lua_gettop(L);
		int result;
		// Only a call with no arguments builds an object; for example NManagerGame.New() leaves
		// one wrapped object on the stack and reports 1 result.
		if (num == 0)
		{
			NManagerGame obj = new NManagerGame();
			// PushObject places the new managed object on the Lua stack as a userdata reference
			// that later getter calls find again in slot 1.
			LuaScriptMgr.PushObject(L, obj);
			result = 1;
		}
		else
		{
			// Any argument at all, for example NManagerGame.New(5), goes to this branch and raises
			// a Lua error naming the method instead of ignoring the extra value.
			LuaDLL.luaL_error(L, "invalid arguments to method: NManagerGame.New");
			// Zero results are reported because nothing was pushed in this branch.
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type rather than calling typeof on each request; the one pushed value
		// matches the returned count of 1.
		LuaScriptMgr.Push(L, NManagerGameWrap.classType);
		return 1;
	}

	/// <summary>
	/// Getter for syncTimer, the template that the other getters in this class copy with only the
	/// member name and push call changed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_syncTimer(IntPtr L)
	{
		int result;
		try
		{
			// Slot 1 holds the object the property was read from, so obj.syncTimer in Lua arrives
			// here with obj at index 1.
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			// A direct cast, so if slot 1 resolves to an object of some other type it throws
			// InvalidCastException, which the catch below turns into a pending exception.
			NManagerGame nmanagerGame = (NManagerGame)luaObject;
			// A null result means the Lua value could not be tied to a managed NManagerGame, and
			// the error branch chooses its message by inspecting the raw Lua type.
			if (nmanagerGame == null)
			{
				LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
				// A table in slot 1 suggests the script indexed a plain Lua table, such as the
				// class table itself, so the message reports an unknown member instead of a nil
				// index.
				if (luaTypes == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncTimer");
				}
				else
				{
					// Any non-table value, nil included, gets the nil-index message, which mirrors
					// the wording Lua itself uses for indexing nil.
					LuaDLL.luaL_error(L, "attempt to index syncTimer on a nil value");
				}
			}
			// PushObject converts the member value to its Lua form, and the one value it leaves on
			// the stack is what result = 1 reports.
			LuaScriptMgr.PushObject(L, nmanagerGame.syncTimer);
			result = 1;
		}
		catch (Exception e)
		{
			// Exceptions are not allowed to unwind through the native Lua caller; they are stored
			// on the interpreter instance so the managed side can raise them once control returns.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			// Zero results, since the try block may have stopped before pushing anything.
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Getter for syncCourageTimer; same flow as get_syncTimer, reading slot 1, checking for null,
	/// then pushing one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_syncCourageTimer(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame nmanagerGame = (NManagerGame)luaObject;
			if (nmanagerGame == null)
			{
				LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
				// The table check tells scripts that call the member on the class table apart from
				// those whose object reference is nil.
				if (luaTypes == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncCourageTimer");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncCourageTimer on a nil value");
				}
			}
			// Only this push differs from the template; a successful read always returns exactly
			// one value to Lua.
			LuaScriptMgr.PushObject(L, nmanagerGame.syncCourageTimer);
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
	/// Getter for syncGoldTimer, following the same resolve, null-check, push sequence as the other
	/// timer getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_syncGoldTimer(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame nmanagerGame = (NManagerGame)luaObject;
			if (nmanagerGame == null)
			{
				LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
				if (luaTypes == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncGoldTimer");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncGoldTimer on a nil value");
				}
			}
			// One pushed value, matching the result count of 1 reported to Lua.
			LuaScriptMgr.PushObject(L, nmanagerGame.syncGoldTimer);
			result = 1;
		}
		catch (Exception e)
		{
			// Failure path: the exception waits on the interpreter and the call reports no
			// results.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Getter for syncRmbTimer; the error messages embed the Lua member name so a script failure
	/// points at the property that was read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_syncRmbTimer(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame nmanagerGame = (NManagerGame)luaObject;
			if (nmanagerGame == null)
			{
				LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
				if (luaTypes == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncRmbTimer");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncRmbTimer on a nil value");
				}
			}
			// PushObject is used here as for the other timers, and the member value is handed to
			// Lua as it stands.
			LuaScriptMgr.PushObject(L, nmanagerGame.syncRmbTimer);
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
	/// Getter for becomeDailyCount; it only reads the field. Changes from Lua go through the
	/// matching setter entry registered in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_becomeDailyCount(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame nmanagerGame = (NManagerGame)luaObject;
			if (nmanagerGame == null)
			{
				LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
				if (luaTypes == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name becomeDailyCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index becomeDailyCount on a nil value");
				}
			}
			// Pushes the value currently held on the instance, so Lua sees whatever was last
			// stored, for example by RespaceBecomeDailyCount or the setter.
			LuaScriptMgr.PushObject(L, nmanagerGame.becomeDailyCount);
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
	/// Getter for syncSkillTimer, built on the same template as the other sync timer getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_syncSkillTimer(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame nmanagerGame = (NManagerGame)luaObject;
			if (nmanagerGame == null)
			{
				LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
				if (luaTypes == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncSkillTimer");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncSkillTimer on a nil value");
				}
			}
			// A single pushed value again corresponds to result = 1.
			LuaScriptMgr.PushObject(L, nmanagerGame.syncSkillTimer);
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
	/// Getter for m_isOpenChat; the registration table also lists IsOpenChat as a separate entry
	/// with its own accessors.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_isOpenChat(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame nmanagerGame = (NManagerGame)luaObject;
			if (nmanagerGame == null)
			{
				LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
				if (luaTypes == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_isOpenChat");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_isOpenChat on a nil value");
				}
			}
			// Unlike the neighbouring getters this one pushes with LuaScriptMgr.Push rather than
			// PushObject, choosing a typed overload for the member's value.
			LuaScriptMgr.Push(L, nmanagerGame.m_isOpenChat);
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
	/// Getter for godRoadCacheData; Lua receives whatever that member holds, with no copying or
	/// conversion done here beyond the push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_godRoadCacheData(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame nmanagerGame = (NManagerGame)luaObject;
			// Same null guard as the other getters; the message names godRoadCacheData so the
			// failing access is identifiable from the Lua error text.
			if (nmanagerGame == null)
			{
				LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
				if (luaTypes == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name godRoadCacheData");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index godRoadCacheData on a nil value");
				}
			}
			// PushObject hands the member value to Lua, so script code reads the cached data
			// through this one result.
			LuaScriptMgr.PushObject(L, nmanagerGame.godRoadCacheData);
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
	/// Getter for junglingEndTime, the last accessor in this part of the class, with the same error
	/// and exception handling as the rest.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_junglingEndTime(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame nmanagerGame = (NManagerGame)luaObject;
			if (nmanagerGame == null)
			{
				LuaTypes luaTypes = LuaDLL.lua_type(L, 1);
				if (luaTypes == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name junglingEndTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index junglingEndTime on a nil value");
				}
			}
			// One value is pushed and reported; any exception raised while reading or converting
			// the member goes to the catch below instead.
			LuaScriptMgr.PushObject(L, nmanagerGame.junglingEndTime);
			result = 1;
		}
		catch (Exception e)
		{
			// As in every getter here, the exception is parked on the interpreter and zero results
			// are returned, leaving the Lua stack without a value from this call.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			result = 0;
		}
		return result;
	}
}
