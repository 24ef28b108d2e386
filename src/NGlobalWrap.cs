/*
 * Exposes NGlobal's static members to Lua as a library named NGlobal. Register builds two tables:
 * one of callable methods, and one of fields, each field pairing a getter with a setter. It hands
 * both tables to LuaScriptMgr.RegisterLib. Each callback reads its arguments from the Lua stack
 * handle L and returns how many values it pushed: one for getters, zero for setters and void
 * methods. Getters read a static NGlobal member and push it. Setters convert stack slot 3 to the
 * member's declared type and assign it. Apart from _CreateNGlobal and GetClassType, each callback
 * catches exceptions and stores them with SetPendingException instead of letting them leave the
 * callback.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and one cached Type, so nothing in the bindings depends on an
/// instance of this class.
/// </summary>
public class NGlobalWrap
{
	/// <summary>
	/// Keeps no per-instance state; Register and all callbacks are static and work without calling
	/// this constructor.
	/// </summary>
	public NGlobalWrap()
	{
	}

	/// <summary>
	/// Cached once so that GetClassType can push the same Type object on each call without
	/// evaluating typeof again.
	/// </summary>
	private static Type classType = typeof(NGlobal);

	/// <summary>
	/// Must run against a live Lua state before any script touches NGlobal; until then the name
	/// NGlobal has no bindings in that state.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method table: Lua-visible names on the left, static callbacks on the right. "New" is
		// mapped to a callback that only raises an error, and "__eq" supplies the equality
		// metamethod used when Lua compares two NGlobal values with ==.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("InitManager", InitManager),
			new LuaMethod("InitGotyeSDK", InitGotyeSDK),
			new LuaMethod("New", _CreateNGlobal),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Field table: each entry gives the Lua name, its getter and its setter. Instance is the
		// one entry passed a null setter, so scripts can read NGlobal.Instance but have no
		// callback here for assigning it. Adding a field means adding a matching get_ and set_
		// pair below and listing both here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("DevVersion", get_DevVersion, set_DevVersion),
			new LuaField("RunBundle", get_RunBundle, set_RunBundle),
			new LuaField("LogFilter", get_LogFilter, set_LogFilter),
			new LuaField("RunIntro", get_RunIntro, set_RunIntro),
			new LuaField("GuestLogin", get_GuestLogin, set_GuestLogin),
			new LuaField("ModelInfoList", get_ModelInfoList, set_ModelInfoList),
			new LuaField("HeroInfoList", get_HeroInfoList, set_HeroInfoList),
			new LuaField("MonsterInfoList", get_MonsterInfoList, set_MonsterInfoList),
			new LuaField("SummonInfoList", get_SummonInfoList, set_SummonInfoList),
			new LuaField("SysActorList", get_SysActorList, set_SysActorList),
			new LuaField("SysActorRankList", get_SysActorRankList, set_SysActorRankList),
			new LuaField("SysMonsterList", get_SysMonsterList, set_SysMonsterList),
			new LuaField("MoveInfoList", get_MoveInfoList, set_MoveInfoList),
			new LuaField("ActorPointInfoList", get_ActorPointInfoList, set_ActorPointInfoList),
			new LuaField("SkillInfoList", get_SkillInfoList, set_SkillInfoList),
			new LuaField("FSkillInfoList", get_FSkillInfoList, set_FSkillInfoList),
			new LuaField("ASkillInfoList", get_ASkillInfoList, set_ASkillInfoList),
			new LuaField("PSkillInfoList", get_PSkillInfoList, set_PSkillInfoList),
			new LuaField("SysSkill4ConfigList", get_SysSkill4ConfigList, set_SysSkill4ConfigList),
			new LuaField("LevelInfoList", get_LevelInfoList, set_LevelInfoList),
			new LuaField("MapInfoList", get_MapInfoList, set_MapInfoList),
			new LuaField("SysPhaseInfoList", get_SysPhaseInfoList, set_SysPhaseInfoList),
			new LuaField("PropInfoList", get_PropInfoList, set_PropInfoList),
			new LuaField("AudioInfoList", get_AudioInfoList, set_AudioInfoList),
			new LuaField("PlayerRankInfoList", get_PlayerRankInfoList, set_PlayerRankInfoList),
			new LuaField("ActorItemConfigList", get_ActorItemConfigList, set_ActorItemConfigList),
			new LuaField("SysItemInfoList", get_SysItemInfoList, set_SysItemInfoList),
			new LuaField("SkillRankInfoList", get_SkillRankInfoList, set_SkillRankInfoList),
			new LuaField("SysItemConfigList", get_SysItemConfigList, set_SysItemConfigList),
			new LuaField("SysActivityList", get_SysActivityList, set_SysActivityList),
			new LuaField("SysStaticMail", get_SysStaticMail, set_SysStaticMail),
			new LuaField("SysShopPool", get_SysShopPool, set_SysShopPool),
			new LuaField("SysPurchase", get_SysPurchase, set_SysPurchase),
			new LuaField("IntroInfo", get_IntroInfo, set_IntroInfo),
			new LuaField("SysEvent", get_SysEvent, set_SysEvent),
			new LuaField("SysChapterStarAward", get_SysChapterStarAward, set_SysChapterStarAward),
			new LuaField("SysconfigBecome", get_SysconfigBecome, set_SysconfigBecome),
			new LuaField("SysCloisterDrop", get_SysCloisterDrop, set_SysCloisterDrop),
			new LuaField("SysChapterAward", get_SysChapterAward, set_SysChapterAward),
			new LuaField("SysCeremonyList", get_SysCeremonyList, set_SysCeremonyList),
			new LuaField("Skill4ConfigDict", get_Skill4ConfigDict, set_Skill4ConfigDict),
			new LuaField("SysConfig", get_SysConfig, set_SysConfig),
			new LuaField("BoltInfoList", get_BoltInfoList, set_BoltInfoList),
			new LuaField("BuffInfoList", get_BuffInfoList, set_BuffInfoList),
			new LuaField("RingInfoList", get_RingInfoList, set_RingInfoList),
			new LuaField("BundleInfoList", get_BundleInfoList, set_BundleInfoList),
			new LuaField("ParameterInfo", get_ParameterInfo, set_ParameterInfo),
			new LuaField("VipList", get_VipList, set_VipList),
			new LuaField("VipFunctionList", get_VipFunctionList, set_VipFunctionList),
			new LuaField("SysVipFunctionData", get_SysVipFunctionData, set_SysVipFunctionData),
			new LuaField("SysRuneAttrList", get_SysRuneAttrList, set_SysRuneAttrList),
			new LuaField("SysRuneOpenSlotList", get_SysRuneOpenSlotList, set_SysRuneOpenSlotList),
			new LuaField("SysWishingWellList", get_SysWishingWellList, set_SysWishingWellList),
			new LuaField("ProductList", get_ProductList, set_ProductList),
			new LuaField("FunctionList", get_FunctionList, set_FunctionList),
			new LuaField("AIInfoList", get_AIInfoList, set_AIInfoList),
			new LuaField("SysTalentInfoList", get_SysTalentInfoList, set_SysTalentInfoList),
			new LuaField("SysTalentAttrInfoList", get_SysTalentAttrInfoList, set_SysTalentAttrInfoList),
			new LuaField("SysRankingAwardList", get_SysRankingAwardList, set_SysRankingAwardList),
			new LuaField("SysAutoJunglingList", get_SysAutoJunglingList, set_SysAutoJunglingList),
			new LuaField("SysDemonTowerList", get_SysDemonTowerList, set_SysDemonTowerList),
			new LuaField("LottoAwardNoticeList", get_LottoAwardNoticeList, set_LottoAwardNoticeList),
			new LuaField("SysMonthVipLottoList", get_SysMonthVipLottoList, set_SysMonthVipLottoList),
			new LuaField("MDrop", get_MDrop, set_MDrop),
			new LuaField("MPhase", get_MPhase, set_MPhase),
			new LuaField("MAction", get_MAction, set_MAction),
			new LuaField("MAudio", get_MAudio, set_MAudio),
			new LuaField("MBattleField", get_MBattleField, set_MBattleField),
			new LuaField("MEffect", get_MEffect, set_MEffect),
			new LuaField("MUsefulObject", get_MUsefulObject, set_MUsefulObject),
			new LuaField("MDownload2", get_MDownload2, set_MDownload2),
			new LuaField("MResources2", get_MResources2, set_MResources2),
			new LuaField("MTask", get_MTask, set_MTask),
			new LuaField("MIntro", get_MIntro, set_MIntro),
			new LuaField("MTimerEvent", get_MTimerEvent, set_MTimerEvent),
			new LuaField("MBehavior", get_MBehavior, set_MBehavior),
			new LuaField("SysMonthRgister", get_SysMonthRgister, set_SysMonthRgister),
			new LuaField("SysComptionrankUp", get_SysComptionrankUp, set_SysComptionrankUp),
			new LuaField("BFBake", get_BFBake, set_BFBake),
			new LuaField("BFTurnState", get_BFTurnState, set_BFTurnState),
			new LuaField("Discrete", get_Discrete, set_Discrete),
			new LuaField("GestureIngame", get_GestureIngame, set_GestureIngame),
			new LuaField("MResources", get_MResources, set_MResources),
			new LuaField("MScene", get_MScene, set_MScene),
			new LuaField("MLog", get_MLog, set_MLog),
			new LuaField("MNet", get_MNet, set_MNet),
			new LuaField("MNetCache", get_MNetCache, set_MNetCache),
			new LuaField("MLanguage", get_MLanguage, set_MLanguage),
			new LuaField("MGame", get_MGame, set_MGame),
			new LuaField("MActor", get_MActor, set_MActor),
			new LuaField("MData", get_MData, set_MData),
			new LuaField("MEventSystem", get_MEventSystem, set_MEventSystem),
			new LuaField("SceneAssemble", get_SceneAssemble, set_SceneAssemble),
			new LuaField("CustomRandom", get_CustomRandom, set_CustomRandom),
			new LuaField("MAI", get_MAI, set_MAI),
			new LuaField("Instance", get_Instance, null),
		};

		// Registers the two tables under the global name NGlobal. It passes the NGlobal type, and
		// UnityEngine.MonoBehaviour as the base type argument.
		LuaScriptMgr.RegisterLib(L, "NGlobal", typeof(NGlobal), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNGlobal(IntPtr L)
	{
		// Standard Lua's luaL_error raises the error and does not return normally, so a script
		// calling NGlobal.New() gets a Lua error carrying this message instead of a new object.
		LuaDLL.luaL_error(L, "NGlobal class does not have a constructor function");
		// Only satisfies the C# signature; the error raised above already ended the call on the
		// Lua side.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type of NGlobal, which Lua code can pass to other bindings that expect
		// a type argument; exactly one value is pushed, hence the 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DevVersion(IntPtr L)
	{
		// The try/catch in this and every later callback keeps managed exceptions from escaping
		// into the native Lua call.
		try
		{
			// DevVersion is a bool (its setter assigns GetBoolean's result), so Lua reads it as a
			// boolean.
			LuaScriptMgr.Push(L, NGlobal.DevVersion);
			// Tells Lua that exactly one result, the pushed value, is on top of the stack.
			return 1;
		}
		catch(Exception e)
		{
			// Stores the exception on the shared interpreter for later handling. Returning 0 means
			// the script receives no value from this read.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RunBundle(IntPtr L)
	{
		try
		{
			// RunBundle is boolean on both sides: set_RunBundle assigns the result of GetBoolean.
			LuaScriptMgr.Push(L, NGlobal.RunBundle);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LogFilter(IntPtr L)
	{
		try
		{
			// LogFilter holds an ELogFilter; set_LogFilter writes it from a Lua number, so the
			// value round-trips as a number.
			LuaScriptMgr.Push(L, NGlobal.LogFilter);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RunIntro(IntPtr L)
	{
		try
		{
			// RunIntro, like the other flags above, is read here and written by a GetBoolean-based
			// setter.
			LuaScriptMgr.Push(L, NGlobal.RunIntro);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GuestLogin(IntPtr L)
	{
		try
		{
			// GuestLogin is the last of the boolean flags pushed with Push; the data tables that
			// follow use PushObject.
			LuaScriptMgr.Push(L, NGlobal.GuestLogin);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ModelInfoList(IntPtr L)
	{
		try
		{
			// PushObject hands Lua a reference to the same NModelInfoList held in NGlobal, which
			// set_ModelInfoList can later replace as a whole.
			LuaScriptMgr.PushObject(L, NGlobal.ModelInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HeroInfoList(IntPtr L)
	{
		try
		{
			// Reference to the NHeroInfoList stored in NGlobal.HeroInfoList; its setter expects
			// the same type at slot 3.
			LuaScriptMgr.PushObject(L, NGlobal.HeroInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MonsterInfoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.MonsterInfoList; the paired setter converts slot 3 to
			// NMonsterInfoList.
			LuaScriptMgr.PushObject(L, NGlobal.MonsterInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SummonInfoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SummonInfoList, typed NSummonInfoList on the setter side.
			LuaScriptMgr.PushObject(L, NGlobal.SummonInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysActorList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SysActorList; set_SysActorList reads an NSysActorList back.
			LuaScriptMgr.PushObject(L, NGlobal.SysActorList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysActorRankList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SysActorRankList; written back as NSysActorRankList.
			LuaScriptMgr.PushObject(L, NGlobal.SysActorRankList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysMonsterList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SysMonsterList, paired with an NSysMonsterList setter.
			LuaScriptMgr.PushObject(L, NGlobal.SysMonsterList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MoveInfoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.MoveInfoList; its setter uses NMoveInfoList.
			LuaScriptMgr.PushObject(L, NGlobal.MoveInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActorPointInfoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.ActorPointInfoList; written back as NActorPointInfoList.
			LuaScriptMgr.PushObject(L, NGlobal.ActorPointInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkillInfoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SkillInfoList. The F, A and P variants that follow are separate
			// fields with their own list types.
			LuaScriptMgr.PushObject(L, NGlobal.SkillInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FSkillInfoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.FSkillInfoList; setter type NFSkillInfoList.
			LuaScriptMgr.PushObject(L, NGlobal.FSkillInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ASkillInfoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.ASkillInfoList; setter type NASkillInfoList.
			LuaScriptMgr.PushObject(L, NGlobal.ASkillInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PSkillInfoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.PSkillInfoList; setter type NPSkillInfoList.
			LuaScriptMgr.PushObject(L, NGlobal.PSkillInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysSkill4ConfigList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SysSkill4ConfigList. Skill4ConfigDict further down is a separate
			// field with a dictionary type.
			LuaScriptMgr.PushObject(L, NGlobal.SysSkill4ConfigList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LevelInfoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.LevelInfoList; setter type NLevelInfoList.
			LuaScriptMgr.PushObject(L, NGlobal.LevelInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MapInfoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.MapInfoList; setter type NMapInfoList.
			LuaScriptMgr.PushObject(L, NGlobal.MapInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysPhaseInfoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SysPhaseInfoList; setter type NSysPhaseInfoList.
			LuaScriptMgr.PushObject(L, NGlobal.SysPhaseInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PropInfoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.PropInfoList; setter type NPropInfoList.
			LuaScriptMgr.PushObject(L, NGlobal.PropInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AudioInfoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.AudioInfoList; setter type NAudioInfoList.
			LuaScriptMgr.PushObject(L, NGlobal.AudioInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerRankInfoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.PlayerRankInfoList; setter type NPlayerRankInfoList.
			LuaScriptMgr.PushObject(L, NGlobal.PlayerRankInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActorItemConfigList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.ActorItemConfigList; setter type NActorItemConfigList.
			LuaScriptMgr.PushObject(L, NGlobal.ActorItemConfigList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysItemInfoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SysItemInfoList; setter type NSysItemInfoList.
			LuaScriptMgr.PushObject(L, NGlobal.SysItemInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkillRankInfoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SkillRankInfoList; setter type NSkillRankInfoList.
			LuaScriptMgr.PushObject(L, NGlobal.SkillRankInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysItemConfigList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SysItemConfigList; setter type NSysItemConfigList.
			LuaScriptMgr.PushObject(L, NGlobal.SysItemConfigList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysActivityList(IntPtr L)
	{
		try
		{
			// The Lua name SysActivityList does not match its type: set_SysActivityList converts
			// to NSysActivityInfoList, so scripts assigning this field must supply that type.
			LuaScriptMgr.PushObject(L, NGlobal.SysActivityList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysStaticMail(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SysStaticMail, a single NSysStaticMail object rather than a list
			// type.
			LuaScriptMgr.PushObject(L, NGlobal.SysStaticMail);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysShopPool(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SysShopPool, typed NSysShopPool in its setter.
			LuaScriptMgr.PushObject(L, NGlobal.SysShopPool);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysPurchase(IntPtr L)
	{
		try
		{
			// Field SysPurchase is written as an NSysPurchaseList, despite the shorter Lua name.
			LuaScriptMgr.PushObject(L, NGlobal.SysPurchase);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IntroInfo(IntPtr L)
	{
		try
		{
			// Field IntroInfo is written as an NIntroInfoList by its setter.
			LuaScriptMgr.PushObject(L, NGlobal.IntroInfo);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysEvent(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SysEvent; setter type NSysEvent.
			LuaScriptMgr.PushObject(L, NGlobal.SysEvent);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysChapterStarAward(IntPtr L)
	{
		try
		{
			// Field SysChapterStarAward is written as an NSysChapterStarAwardList.
			LuaScriptMgr.PushObject(L, NGlobal.SysChapterStarAward);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysconfigBecome(IntPtr L)
	{
		try
		{
			// Field SysconfigBecome is written as an NSysBecomeConfigList; the Lua name keeps its
			// own capitalisation and must be used exactly as registered.
			LuaScriptMgr.PushObject(L, NGlobal.SysconfigBecome);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysCloisterDrop(IntPtr L)
	{
		try
		{
			// Field SysCloisterDrop is written as an NSysCloisterDropItemList.
			LuaScriptMgr.PushObject(L, NGlobal.SysCloisterDrop);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysChapterAward(IntPtr L)
	{
		try
		{
			// Field SysChapterAward is written as an NSysChapterAwardList.
			LuaScriptMgr.PushObject(L, NGlobal.SysChapterAward);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysCeremonyList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SysCeremonyList; setter type NSysCeremonyList.
			LuaScriptMgr.PushObject(L, NGlobal.SysCeremonyList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Skill4ConfigDict(IntPtr L)
	{
		try
		{
			// Pushes the nested Dictionary<int, Dictionary<int, float[]>> as a single object
			// reference, so Lua works with the .NET dictionary itself rather than a converted
			// table.
			LuaScriptMgr.PushObject(L, NGlobal.Skill4ConfigDict);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysConfig(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SysConfig; setter type NSysConfig.
			LuaScriptMgr.PushObject(L, NGlobal.SysConfig);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BoltInfoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.BoltInfoList; setter type NBoltInfoList.
			LuaScriptMgr.PushObject(L, NGlobal.BoltInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BuffInfoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.BuffInfoList; setter type NBuffInfoList.
			LuaScriptMgr.PushObject(L, NGlobal.BuffInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RingInfoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.RingInfoList; setter type NRingInfoList.
			LuaScriptMgr.PushObject(L, NGlobal.RingInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BundleInfoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.BundleInfoList; setter type NBundleInfoList.
			LuaScriptMgr.PushObject(L, NGlobal.BundleInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ParameterInfo(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.ParameterInfo; setter type NParameterInfo.
			LuaScriptMgr.PushObject(L, NGlobal.ParameterInfo);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VipList(IntPtr L)
	{
		try
		{
			// Field VipList is written as an NSysVipList.
			LuaScriptMgr.PushObject(L, NGlobal.VipList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VipFunctionList(IntPtr L)
	{
		try
		{
			// Field VipFunctionList is written as an NSysVipFunctionList; SysVipFunctionData below
			// is a different field.
			LuaScriptMgr.PushObject(L, NGlobal.VipFunctionList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysVipFunctionData(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SysVipFunctionData; setter type NSysVipFunctionData.
			LuaScriptMgr.PushObject(L, NGlobal.SysVipFunctionData);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysRuneAttrList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SysRuneAttrList; setter type NSysRuneAttrList.
			LuaScriptMgr.PushObject(L, NGlobal.SysRuneAttrList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysRuneOpenSlotList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SysRuneOpenSlotList; setter type NSysRuneOpenSlotList.
			LuaScriptMgr.PushObject(L, NGlobal.SysRuneOpenSlotList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysWishingWellList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SysWishingWellList; setter type NSysWishingWellList.
			LuaScriptMgr.PushObject(L, NGlobal.SysWishingWellList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ProductList(IntPtr L)
	{
		try
		{
			// Field ProductList is written as an NProductInfoList.
			LuaScriptMgr.PushObject(L, NGlobal.ProductList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FunctionList(IntPtr L)
	{
		try
		{
			// Field FunctionList is written as an NFunctionInfoList.
			LuaScriptMgr.PushObject(L, NGlobal.FunctionList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AIInfoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.AIInfoList; setter type NAIInfoList.
			LuaScriptMgr.PushObject(L, NGlobal.AIInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysTalentInfoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SysTalentInfoList; setter type NSysTalentInfoList.
			LuaScriptMgr.PushObject(L, NGlobal.SysTalentInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysTalentAttrInfoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SysTalentAttrInfoList; setter type NSysTalentAttrInfoList.
			LuaScriptMgr.PushObject(L, NGlobal.SysTalentAttrInfoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysRankingAwardList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SysRankingAwardList; setter type NSysRankingAwardList.
			LuaScriptMgr.PushObject(L, NGlobal.SysRankingAwardList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysAutoJunglingList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SysAutoJunglingList; setter type NSysAutoJunglingList.
			LuaScriptMgr.PushObject(L, NGlobal.SysAutoJunglingList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysDemonTowerList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SysDemonTowerList; setter type NSysDemonTowerList.
			LuaScriptMgr.PushObject(L, NGlobal.SysDemonTowerList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LottoAwardNoticeList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.LottoAwardNoticeList; setter type NLottoAwardNoticeList.
			LuaScriptMgr.PushObject(L, NGlobal.LottoAwardNoticeList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysMonthVipLottoList(IntPtr L)
	{
		try
		{
			// Pushes NGlobal.SysMonthVipLottoList; setter type NSysMonthVipLottoList.
			LuaScriptMgr.PushObject(L, NGlobal.SysMonthVipLottoList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MDrop(IntPtr L)
	{
		try
		{
			// The manager fields from here to MBehavior use Push, not PushObject. Their setters
			// read them back with GetUnityObject, so these are Unity objects (here NManagerDrop).
			LuaScriptMgr.Push(L, NGlobal.MDrop);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MPhase(IntPtr L)
	{
		try
		{
			// Unity object of type NManagerPhase, read back by set_MPhase through GetUnityObject.
			LuaScriptMgr.Push(L, NGlobal.MPhase);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MAction(IntPtr L)
	{
		try
		{
			// Unity object of type NManagerAction; the setter uses GetUnityObject.
			LuaScriptMgr.Push(L, NGlobal.MAction);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MAudio(IntPtr L)
	{
		try
		{
			// Unity object of type NManagerAudio; the setter uses GetUnityObject.
			LuaScriptMgr.Push(L, NGlobal.MAudio);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MBattleField(IntPtr L)
	{
		try
		{
			// Unity object of type NManagerBattleField; the setter uses GetUnityObject.
			LuaScriptMgr.Push(L, NGlobal.MBattleField);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEffect(IntPtr L)
	{
		try
		{
			// Unity object of type NManagerEffect; the setter uses GetUnityObject.
			LuaScriptMgr.Push(L, NGlobal.MEffect);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MUsefulObject(IntPtr L)
	{
		try
		{
			// Unity object of type NManagerUsefulObject; the setter uses GetUnityObject.
			LuaScriptMgr.Push(L, NGlobal.MUsefulObject);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MDownload2(IntPtr L)
	{
		try
		{
			// Unity object of type NManagerDownload2, distinct from any other download field; the
			// setter uses GetUnityObject.
			LuaScriptMgr.Push(L, NGlobal.MDownload2);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MResources2(IntPtr L)
	{
		try
		{
			// NManagerResources2 is a Unity object, but MResources further down is read and
			// written as a plain .NET object; the two fields are handled differently.
			LuaScriptMgr.Push(L, NGlobal.MResources2);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MTask(IntPtr L)
	{
		try
		{
			// Unity object of type NManagerTask; the setter uses GetUnityObject.
			LuaScriptMgr.Push(L, NGlobal.MTask);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MIntro(IntPtr L)
	{
		try
		{
			// Unity object of type NManagerIntro; the setter uses GetUnityObject.
			LuaScriptMgr.Push(L, NGlobal.MIntro);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MTimerEvent(IntPtr L)
	{
		try
		{
			// Unity object of type NManagerTimerEvent; the setter uses GetUnityObject.
			LuaScriptMgr.Push(L, NGlobal.MTimerEvent);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MBehavior(IntPtr L)
	{
		try
		{
			// Unity object of type NManagerBehavior; the setter uses GetUnityObject.
			LuaScriptMgr.Push(L, NGlobal.MBehavior);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysMonthRgister(IntPtr L)
	{
		try
		{
			// Back to PushObject: SysMonthRgister is a data list, and its setter converts to
			// NSysMonthRegisterList with GetNetObject.
			LuaScriptMgr.PushObject(L, NGlobal.SysMonthRgister);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysComptionrankUp(IntPtr L)
	{
		try
		{
			// SysComptionrankUp is a data object whose setter converts to NSysComptionRankUp.
			LuaScriptMgr.PushObject(L, NGlobal.SysComptionrankUp);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BFBake(IntPtr L)
	{
		try
		{
			// BFBake is a Unity object (NBattleFieldBake) on both sides of the binding.
			LuaScriptMgr.Push(L, NGlobal.BFBake);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BFTurnState(IntPtr L)
	{
		try
		{
			// BFTurnState is a Unity object (NBattleFieldTurnState) on both sides.
			LuaScriptMgr.Push(L, NGlobal.BFTurnState);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Discrete(IntPtr L)
	{
		try
		{
			// Discrete is a Unity object (NDiscrete) on both sides.
			LuaScriptMgr.Push(L, NGlobal.Discrete);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GestureIngame(IntPtr L)
	{
		try
		{
			// GestureIngame is a Unity object (NGestureIngame) on both sides.
			LuaScriptMgr.Push(L, NGlobal.GestureIngame);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MResources(IntPtr L)
	{
		try
		{
			// Unlike the managers above, MResources and the managers that follow are pushed with
			// PushObject and written through GetNetObject.
			LuaScriptMgr.PushObject(L, NGlobal.MResources);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MScene(IntPtr L)
	{
		try
		{
			// NManagerScene is handled as a plain .NET object in both directions.
			LuaScriptMgr.PushObject(L, NGlobal.MScene);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MLog(IntPtr L)
	{
		try
		{
			// NManagerLog is handled as a plain .NET object in both directions.
			LuaScriptMgr.PushObject(L, NGlobal.MLog);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MNet(IntPtr L)
	{
		try
		{
			// NManagerNet is handled as a plain .NET object in both directions.
			LuaScriptMgr.PushObject(L, NGlobal.MNet);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MNetCache(IntPtr L)
	{
		try
		{
			// NManagerNetCache is handled as a plain .NET object in both directions.
			LuaScriptMgr.PushObject(L, NGlobal.MNetCache);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MLanguage(IntPtr L)
	{
		try
		{
			// NManagerLanguage is handled as a plain .NET object in both directions.
			LuaScriptMgr.PushObject(L, NGlobal.MLanguage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MGame(IntPtr L)
	{
		try
		{
			// NManagerGame is handled as a plain .NET object in both directions.
			LuaScriptMgr.PushObject(L, NGlobal.MGame);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MActor(IntPtr L)
	{
		try
		{
			// NManagerActor is handled as a plain .NET object in both directions.
			LuaScriptMgr.PushObject(L, NGlobal.MActor);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MData(IntPtr L)
	{
		try
		{
			// NManagerData is handled as a plain .NET object in both directions.
			LuaScriptMgr.PushObject(L, NGlobal.MData);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MEventSystem(IntPtr L)
	{
		try
		{
			// The Lua name MEventSystem maps to the NEventSystem type in the setter.
			LuaScriptMgr.PushObject(L, NGlobal.MEventSystem);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SceneAssemble(IntPtr L)
	{
		try
		{
			// SceneAssemble is written back as an NSceneAssemble via GetNetObject.
			LuaScriptMgr.PushObject(L, NGlobal.SceneAssemble);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CustomRandom(IntPtr L)
	{
		try
		{
			// CustomRandom is written back as an NCustomRandom via GetNetObject.
			LuaScriptMgr.PushObject(L, NGlobal.CustomRandom);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MAI(IntPtr L)
	{
		try
		{
			// NManagerAI is handled as a plain .NET object in both directions.
			LuaScriptMgr.PushObject(L, NGlobal.MAI);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Read-only from Lua, since its field entry has no setter. Push chooses its overload
			// from the static type of NGlobal.Instance.
			LuaScriptMgr.Push(L, NGlobal.Instance);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DevVersion(IntPtr L)
	{
		try
		{
			// The new value comes from stack slot 3, after the target and the key, matching the
			// (table, key, value) order of a Lua field assignment. Every setter below reads the
			// same slot.
			NGlobal.DevVersion = LuaScriptMgr.GetBoolean(L, 3);
			// A setter leaves nothing for Lua to read, so it reports zero results.
			return 0;
		}
		catch(Exception e)
		{
			// Any exception from GetBoolean is thrown before the assignment, so on failure
			// DevVersion keeps its previous value.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RunBundle(IntPtr L)
	{
		try
		{
			// Reads slot 3 as a boolean and stores it in RunBundle.
			NGlobal.RunBundle = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LogFilter(IntPtr L)
	{
		try
		{
			// GetNumber yields a double, and the explicit cast truncates toward zero before
			// becoming the enum. Lua 2.7 becomes ELogFilter value 2, and -1.5 becomes -1. No range
			// check is made, so a number with no named ELogFilter member is still stored.
			NGlobal.LogFilter = (ELogFilter)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RunIntro(IntPtr L)
	{
		try
		{
			// Reads slot 3 as a boolean for RunIntro.
			NGlobal.RunIntro = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GuestLogin(IntPtr L)
	{
		try
		{
			// Reads slot 3 as a boolean for GuestLogin.
			NGlobal.GuestLogin = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ModelInfoList(IntPtr L)
	{
		try
		{
			// GetNetObject fetches slot 3 as an NModelInfoList and the result is cast before
			// assignment. If either step throws, the catch runs and ModelInfoList keeps its old
			// reference.
			NGlobal.ModelInfoList = (NModelInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NModelInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HeroInfoList(IntPtr L)
	{
		try
		{
			// Replaces the whole HeroInfoList reference with the NHeroInfoList from slot 3; Lua
			// code still holding the old object keeps the old one.
			NGlobal.HeroInfoList = (NHeroInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NHeroInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MonsterInfoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NMonsterInfoList; a failure leaves the field untouched.
			NGlobal.MonsterInfoList = (NMonsterInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NMonsterInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SummonInfoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSummonInfoList before assigning.
			NGlobal.SummonInfoList = (NSummonInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSummonInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysActorList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSysActorList before assigning.
			NGlobal.SysActorList = (NSysActorList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysActorList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysActorRankList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSysActorRankList before assigning.
			NGlobal.SysActorRankList = (NSysActorRankList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysActorRankList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysMonsterList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSysMonsterList before assigning.
			NGlobal.SysMonsterList = (NSysMonsterList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysMonsterList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MoveInfoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NMoveInfoList before assigning.
			NGlobal.MoveInfoList = (NMoveInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NMoveInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ActorPointInfoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NActorPointInfoList before assigning.
			NGlobal.ActorPointInfoList = (NActorPointInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NActorPointInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SkillInfoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSkillInfoList; the F, A and P skill lists each have their own
			// setter and type.
			NGlobal.SkillInfoList = (NSkillInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSkillInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FSkillInfoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NFSkillInfoList before assigning.
			NGlobal.FSkillInfoList = (NFSkillInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NFSkillInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ASkillInfoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NASkillInfoList before assigning.
			NGlobal.ASkillInfoList = (NASkillInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NASkillInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PSkillInfoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NPSkillInfoList before assigning.
			NGlobal.PSkillInfoList = (NPSkillInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NPSkillInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysSkill4ConfigList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSysSkill4ConfigList before assigning.
			NGlobal.SysSkill4ConfigList = (NSysSkill4ConfigList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysSkill4ConfigList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LevelInfoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NLevelInfoList before assigning.
			NGlobal.LevelInfoList = (NLevelInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NLevelInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MapInfoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NMapInfoList before assigning.
			NGlobal.MapInfoList = (NMapInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NMapInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysPhaseInfoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSysPhaseInfoList before assigning.
			NGlobal.SysPhaseInfoList = (NSysPhaseInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysPhaseInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PropInfoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NPropInfoList before assigning.
			NGlobal.PropInfoList = (NPropInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NPropInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AudioInfoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NAudioInfoList before assigning.
			NGlobal.AudioInfoList = (NAudioInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NAudioInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PlayerRankInfoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NPlayerRankInfoList before assigning.
			NGlobal.PlayerRankInfoList = (NPlayerRankInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NPlayerRankInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ActorItemConfigList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NActorItemConfigList before assigning.
			NGlobal.ActorItemConfigList = (NActorItemConfigList)LuaScriptMgr.GetNetObject(L, 3, typeof(NActorItemConfigList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysItemInfoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSysItemInfoList before assigning.
			NGlobal.SysItemInfoList = (NSysItemInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysItemInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SkillRankInfoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSkillRankInfoList before assigning.
			NGlobal.SkillRankInfoList = (NSkillRankInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSkillRankInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysItemConfigList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSysItemConfigList before assigning.
			NGlobal.SysItemConfigList = (NSysItemConfigList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysItemConfigList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysActivityList(IntPtr L)
	{
		try
		{
			// The type requested here is NSysActivityInfoList, not a type named after the field,
			// so the type argument and the cast must change together if the field's type changes.
			NGlobal.SysActivityList = (NSysActivityInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysActivityInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysStaticMail(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSysStaticMail before assigning.
			NGlobal.SysStaticMail = (NSysStaticMail)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysStaticMail));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysShopPool(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSysShopPool before assigning.
			NGlobal.SysShopPool = (NSysShopPool)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysShopPool));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysPurchase(IntPtr L)
	{
		try
		{
			// Requests NSysPurchaseList for the field named SysPurchase.
			NGlobal.SysPurchase = (NSysPurchaseList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysPurchaseList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IntroInfo(IntPtr L)
	{
		try
		{
			// Requests NIntroInfoList for the field named IntroInfo.
			NGlobal.IntroInfo = (NIntroInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NIntroInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysEvent(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSysEvent before assigning.
			NGlobal.SysEvent = (NSysEvent)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysEvent));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysChapterStarAward(IntPtr L)
	{
		try
		{
			// Requests NSysChapterStarAwardList for SysChapterStarAward.
			NGlobal.SysChapterStarAward = (NSysChapterStarAwardList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysChapterStarAwardList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysconfigBecome(IntPtr L)
	{
		try
		{
			// Requests NSysBecomeConfigList for the field registered as SysconfigBecome.
			NGlobal.SysconfigBecome = (NSysBecomeConfigList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysBecomeConfigList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysCloisterDrop(IntPtr L)
	{
		try
		{
			// Requests NSysCloisterDropItemList for SysCloisterDrop.
			NGlobal.SysCloisterDrop = (NSysCloisterDropItemList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysCloisterDropItemList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysChapterAward(IntPtr L)
	{
		try
		{
			// Requests NSysChapterAwardList for SysChapterAward.
			NGlobal.SysChapterAward = (NSysChapterAwardList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysChapterAwardList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysCeremonyList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSysCeremonyList before assigning.
			NGlobal.SysCeremonyList = (NSysCeremonyList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysCeremonyList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Skill4ConfigDict(IntPtr L)
	{
		try
		{
			// Slot 3 must already hold a .NET Dictionary<int, Dictionary<int, float[]>>, such as
			// one obtained from get_Skill4ConfigDict. The type argument and the cast name the same
			// nested type, so both must change together.
			NGlobal.Skill4ConfigDict = (Dictionary<int, Dictionary<int, float[]>>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int, Dictionary<int, float[]>>));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysConfig(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSysConfig before assigning.
			NGlobal.SysConfig = (NSysConfig)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysConfig));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BoltInfoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NBoltInfoList before assigning.
			NGlobal.BoltInfoList = (NBoltInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NBoltInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BuffInfoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NBuffInfoList before assigning.
			NGlobal.BuffInfoList = (NBuffInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NBuffInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RingInfoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NRingInfoList before assigning.
			NGlobal.RingInfoList = (NRingInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NRingInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BundleInfoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NBundleInfoList before assigning.
			NGlobal.BundleInfoList = (NBundleInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NBundleInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ParameterInfo(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NParameterInfo before assigning.
			NGlobal.ParameterInfo = (NParameterInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(NParameterInfo));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_VipList(IntPtr L)
	{
		try
		{
			// Requests NSysVipList for the field named VipList.
			NGlobal.VipList = (NSysVipList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysVipList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_VipFunctionList(IntPtr L)
	{
		try
		{
			// Requests NSysVipFunctionList for the field named VipFunctionList.
			NGlobal.VipFunctionList = (NSysVipFunctionList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysVipFunctionList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysVipFunctionData(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSysVipFunctionData before assigning.
			NGlobal.SysVipFunctionData = (NSysVipFunctionData)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysVipFunctionData));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysRuneAttrList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSysRuneAttrList before assigning.
			NGlobal.SysRuneAttrList = (NSysRuneAttrList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysRuneAttrList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysRuneOpenSlotList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSysRuneOpenSlotList before assigning.
			NGlobal.SysRuneOpenSlotList = (NSysRuneOpenSlotList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysRuneOpenSlotList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysWishingWellList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSysWishingWellList before assigning.
			NGlobal.SysWishingWellList = (NSysWishingWellList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysWishingWellList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ProductList(IntPtr L)
	{
		try
		{
			// Requests NProductInfoList for the field named ProductList.
			NGlobal.ProductList = (NProductInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NProductInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FunctionList(IntPtr L)
	{
		try
		{
			// Requests NFunctionInfoList for the field named FunctionList.
			NGlobal.FunctionList = (NFunctionInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NFunctionInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AIInfoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NAIInfoList before assigning.
			NGlobal.AIInfoList = (NAIInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NAIInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysTalentInfoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSysTalentInfoList before assigning.
			NGlobal.SysTalentInfoList = (NSysTalentInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysTalentInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysTalentAttrInfoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSysTalentAttrInfoList before assigning.
			NGlobal.SysTalentAttrInfoList = (NSysTalentAttrInfoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysTalentAttrInfoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysRankingAwardList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSysRankingAwardList before assigning.
			NGlobal.SysRankingAwardList = (NSysRankingAwardList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysRankingAwardList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysAutoJunglingList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSysAutoJunglingList before assigning.
			NGlobal.SysAutoJunglingList = (NSysAutoJunglingList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysAutoJunglingList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysDemonTowerList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSysDemonTowerList before assigning.
			NGlobal.SysDemonTowerList = (NSysDemonTowerList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysDemonTowerList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LottoAwardNoticeList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NLottoAwardNoticeList before assigning.
			NGlobal.LottoAwardNoticeList = (NLottoAwardNoticeList)LuaScriptMgr.GetNetObject(L, 3, typeof(NLottoAwardNoticeList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysMonthVipLottoList(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSysMonthVipLottoList before assigning.
			NGlobal.SysMonthVipLottoList = (NSysMonthVipLottoList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysMonthVipLottoList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MDrop(IntPtr L)
	{
		try
		{
			// Manager setters up to MBehavior use GetUnityObject instead of GetNetObject. This
			// matches their getters, which push them as Unity objects; swapping one side without
			// the other would break the pairing.
			NGlobal.MDrop = (NManagerDrop)LuaScriptMgr.GetUnityObject(L, 3, typeof(NManagerDrop));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MPhase(IntPtr L)
	{
		try
		{
			// Fetches slot 3 as the Unity object NManagerPhase.
			NGlobal.MPhase = (NManagerPhase)LuaScriptMgr.GetUnityObject(L, 3, typeof(NManagerPhase));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MAction(IntPtr L)
	{
		try
		{
			// Fetches slot 3 as the Unity object NManagerAction.
			NGlobal.MAction = (NManagerAction)LuaScriptMgr.GetUnityObject(L, 3, typeof(NManagerAction));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MAudio(IntPtr L)
	{
		try
		{
			// Fetches slot 3 as the Unity object NManagerAudio.
			NGlobal.MAudio = (NManagerAudio)LuaScriptMgr.GetUnityObject(L, 3, typeof(NManagerAudio));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MBattleField(IntPtr L)
	{
		try
		{
			// Fetches slot 3 as the Unity object NManagerBattleField.
			NGlobal.MBattleField = (NManagerBattleField)LuaScriptMgr.GetUnityObject(L, 3, typeof(NManagerBattleField));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MEffect(IntPtr L)
	{
		try
		{
			// Fetches slot 3 as the Unity object NManagerEffect.
			NGlobal.MEffect = (NManagerEffect)LuaScriptMgr.GetUnityObject(L, 3, typeof(NManagerEffect));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MUsefulObject(IntPtr L)
	{
		try
		{
			// Fetches slot 3 as the Unity object NManagerUsefulObject.
			NGlobal.MUsefulObject = (NManagerUsefulObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(NManagerUsefulObject));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MDownload2(IntPtr L)
	{
		try
		{
			// Fetches slot 3 as the Unity object NManagerDownload2.
			NGlobal.MDownload2 = (NManagerDownload2)LuaScriptMgr.GetUnityObject(L, 3, typeof(NManagerDownload2));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MResources2(IntPtr L)
	{
		try
		{
			// Fetches slot 3 as the Unity object NManagerResources2; set_MResources uses
			// GetNetObject for its own type.
			NGlobal.MResources2 = (NManagerResources2)LuaScriptMgr.GetUnityObject(L, 3, typeof(NManagerResources2));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MTask(IntPtr L)
	{
		try
		{
			// Fetches slot 3 as the Unity object NManagerTask.
			NGlobal.MTask = (NManagerTask)LuaScriptMgr.GetUnityObject(L, 3, typeof(NManagerTask));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MIntro(IntPtr L)
	{
		try
		{
			// Fetches slot 3 as the Unity object NManagerIntro.
			NGlobal.MIntro = (NManagerIntro)LuaScriptMgr.GetUnityObject(L, 3, typeof(NManagerIntro));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MTimerEvent(IntPtr L)
	{
		try
		{
			// Fetches slot 3 as the Unity object NManagerTimerEvent.
			NGlobal.MTimerEvent = (NManagerTimerEvent)LuaScriptMgr.GetUnityObject(L, 3, typeof(NManagerTimerEvent));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MBehavior(IntPtr L)
	{
		try
		{
			// Fetches slot 3 as the Unity object NManagerBehavior.
			NGlobal.MBehavior = (NManagerBehavior)LuaScriptMgr.GetUnityObject(L, 3, typeof(NManagerBehavior));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysMonthRgister(IntPtr L)
	{
		try
		{
			// Requests NSysMonthRegisterList for the field registered as SysMonthRgister; the Lua
			// name must be used exactly as registered.
			NGlobal.SysMonthRgister = (NSysMonthRegisterList)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysMonthRegisterList));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SysComptionrankUp(IntPtr L)
	{
		try
		{
			// Requests NSysComptionRankUp for the field registered as SysComptionrankUp.
			NGlobal.SysComptionrankUp = (NSysComptionRankUp)LuaScriptMgr.GetNetObject(L, 3, typeof(NSysComptionRankUp));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BFBake(IntPtr L)
	{
		try
		{
			// Fetches slot 3 as the Unity object NBattleFieldBake.
			NGlobal.BFBake = (NBattleFieldBake)LuaScriptMgr.GetUnityObject(L, 3, typeof(NBattleFieldBake));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BFTurnState(IntPtr L)
	{
		try
		{
			// Fetches slot 3 as the Unity object NBattleFieldTurnState.
			NGlobal.BFTurnState = (NBattleFieldTurnState)LuaScriptMgr.GetUnityObject(L, 3, typeof(NBattleFieldTurnState));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Discrete(IntPtr L)
	{
		try
		{
			// Fetches slot 3 as the Unity object NDiscrete.
			NGlobal.Discrete = (NDiscrete)LuaScriptMgr.GetUnityObject(L, 3, typeof(NDiscrete));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GestureIngame(IntPtr L)
	{
		try
		{
			// Fetches slot 3 as the Unity object NGestureIngame.
			NGlobal.GestureIngame = (NGestureIngame)LuaScriptMgr.GetUnityObject(L, 3, typeof(NGestureIngame));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MResources(IntPtr L)
	{
		try
		{
			// MResources and the managers after it are fetched with GetNetObject, matching the
			// PushObject calls in their getters.
			NGlobal.MResources = (NManagerResources)LuaScriptMgr.GetNetObject(L, 3, typeof(NManagerResources));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MScene(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NManagerScene before assigning.
			NGlobal.MScene = (NManagerScene)LuaScriptMgr.GetNetObject(L, 3, typeof(NManagerScene));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MLog(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NManagerLog before assigning.
			NGlobal.MLog = (NManagerLog)LuaScriptMgr.GetNetObject(L, 3, typeof(NManagerLog));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MNet(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NManagerNet before assigning.
			NGlobal.MNet = (NManagerNet)LuaScriptMgr.GetNetObject(L, 3, typeof(NManagerNet));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MNetCache(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NManagerNetCache before assigning.
			NGlobal.MNetCache = (NManagerNetCache)LuaScriptMgr.GetNetObject(L, 3, typeof(NManagerNetCache));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MLanguage(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NManagerLanguage before assigning.
			NGlobal.MLanguage = (NManagerLanguage)LuaScriptMgr.GetNetObject(L, 3, typeof(NManagerLanguage));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MGame(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NManagerGame before assigning.
			NGlobal.MGame = (NManagerGame)LuaScriptMgr.GetNetObject(L, 3, typeof(NManagerGame));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MActor(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NManagerActor before assigning.
			NGlobal.MActor = (NManagerActor)LuaScriptMgr.GetNetObject(L, 3, typeof(NManagerActor));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MData(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NManagerData before assigning.
			NGlobal.MData = (NManagerData)LuaScriptMgr.GetNetObject(L, 3, typeof(NManagerData));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MEventSystem(IntPtr L)
	{
		try
		{
			// Requests NEventSystem for the field named MEventSystem.
			NGlobal.MEventSystem = (NEventSystem)LuaScriptMgr.GetNetObject(L, 3, typeof(NEventSystem));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SceneAssemble(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NSceneAssemble before assigning.
			NGlobal.SceneAssemble = (NSceneAssemble)LuaScriptMgr.GetNetObject(L, 3, typeof(NSceneAssemble));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CustomRandom(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NCustomRandom before assigning.
			NGlobal.CustomRandom = (NCustomRandom)LuaScriptMgr.GetNetObject(L, 3, typeof(NCustomRandom));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MAI(IntPtr L)
	{
		try
		{
			// Converts slot 3 to NManagerAI; this is the last field setter, and Instance has none.
			NGlobal.MAI = (NManagerAI)LuaScriptMgr.GetNetObject(L, 3, typeof(NManagerAI));
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitManager(IntPtr L)
	{
		try
		{
			// InitManager is static and takes no arguments, so it must be called with a dot:
			// NGlobal.InitManager() passes 0 arguments and passes the check. NGlobal:InitManager()
			// adds self as a first argument, making the count 1, and fails here before InitManager
			// runs.
			LuaScriptMgr.CheckArgsCount(L, 0);
			// Runs the static initialisation on NGlobal; the binding itself passes nothing and
			// returns no value to Lua.
			NGlobal.InitManager();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitGotyeSDK(IntPtr L)
	{
		try
		{
			// This is an instance method, so exactly one argument, the receiver, is required. Lua
			// must call it with a colon, e.g. NGlobal.Instance:InitGotyeSDK(), so the instance
			// lands in slot 1.
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Fetches slot 1 as a Unity object of type NGlobal. The name string is passed along
			// for use in the error reported when slot 1 does not hold one.
			NGlobal obj = (NGlobal)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NGlobal");
			// Calls InitGotyeSDK on that specific instance; any exception it throws is caught
			// below like the others.
			obj.InitGotyeSDK();
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		try
		{
			// The __eq metamethod receives both operands of a Lua == comparison, so exactly two
			// arguments are expected.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The "as" cast turns any operand that is not a UnityEngine.Object into null instead
			// of throwing.
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			// Uses UnityEngine.Object's overloaded ==, which treats a destroyed object as equal to
			// null. Two destroyed objects compare true, and so do two operands that are both
			// non-Unity values, since both became null above.
			bool o = obj1 == obj2;
			// Pushes the comparison as a Lua boolean, the single result the metamethod returns.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			// On failure, for example a wrong argument count, the exception is stored and nothing
			// is pushed, so Lua gets no boolean from this comparison.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
