/*
 * Exposes the NContainerGame game-screen component to Lua scripts through the LuaInterface binding
 * layer. Register builds one table of method wrappers and one of field accessors and hands both to
 * LuaScriptMgr.RegisterLib under the Lua name NContainerGame, linked to NViewContainerBase. Each
 * wrapper is a static callback that receives the raw Lua state pointer, reads its arguments off
 * the Lua stack, calls the matching member on the component found at stack index 1, pushes any
 * results and returns how many values it pushed. Field getters read the object at index 1, and
 * setters also read the new value at index 3, following the Lua index and newindex argument order.
 * Apart from GetClassType and the New stub, each callback catches managed exceptions and hands
 * them to the Lua manager as pending, so no exception unwinds into the native Lua frames.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using Object = UnityEngine.Object;

/// <summary>
/// Holds only static members; nothing here keeps per-call state, so the same callbacks serve every
/// NContainerGame instance that Lua code touches.
/// </summary>
public class NContainerGameWrap
{
	/// <summary>
	/// Cached once per class load so GetClassType can push the same Type object on every call
	/// without repeating typeof.
	/// </summary>
	private static Type classType = typeof(NContainerGame);

	/// <summary>
	/// Must run against a live Lua state before any script indexes NContainerGame; until then the
	/// names below do not resolve in Lua. It only builds the two tables and registers them,
	/// touching no game instance.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry binds the name Lua code calls to a static callback in this class. Instance
		// methods are called from Lua with colon syntax, which puts the component at stack index 1
		// ahead of the real arguments, so argument counts checked below include that self slot.
		// New, GetClassType and __eq are the entries that do not map to a same-named
		// NContainerGame method.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("IsBossLevel", IsBossLevel),
			new LuaMethod("Is3Star", Is3Star),
			new LuaMethod("OpenMenu", OpenMenu),
			new LuaMethod("CloseMenu", CloseMenu),
			new LuaMethod("SyncUseSkill", SyncUseSkill),
			new LuaMethod("SetBarrageSelect", SetBarrageSelect),
			new LuaMethod("SetBarrageText", SetBarrageText),
			new LuaMethod("SetBarrageBtnState", SetBarrageBtnState),
			new LuaMethod("SetBarrage", SetBarrage),
			new LuaMethod("BloodUpdate", BloodUpdate),
			new LuaMethod("BloodShow", BloodShow),
			new LuaMethod("PassPhaseShow", PassPhaseShow),
			new LuaMethod("UpdateTurn", UpdateTurn),
			new LuaMethod("GetBlood", GetBlood),
			new LuaMethod("GetSkillObj", GetSkillObj),
			new LuaMethod("GetGold", GetGold),
			new LuaMethod("GetHitNum", GetHitNum),
			new LuaMethod("RecoverBlood", RecoverBlood),
			new LuaMethod("RecoverHitNum", RecoverHitNum),
			new LuaMethod("RecoverGold", RecoverGold),
			new LuaMethod("MoveGoldIcon", MoveGoldIcon),
			new LuaMethod("AddDrop", AddDrop),
			new LuaMethod("AddCombo", AddCombo),
			new LuaMethod("FindTreasureUI", FindTreasureUI),
			new LuaMethod("HideCombo", HideCombo),
			new LuaMethod("TurnShowPhaseLabel", TurnShowPhaseLabel),
			new LuaMethod("InitTurn", InitTurn),
			new LuaMethod("UpdateTurnCount", UpdateTurnCount),
			new LuaMethod("InitPVPTimer", InitPVPTimer),
			new LuaMethod("ShowPVPTimerLabel", ShowPVPTimerLabel),
			new LuaMethod("BeginTurn", BeginTurn),
			new LuaMethod("ResetTurn", ResetTurn),
			new LuaMethod("SetHeroAttack", SetHeroAttack),
			new LuaMethod("SetHeroASkill", SetHeroASkill),
			new LuaMethod("GetRootPanel", GetRootPanel),
			new LuaMethod("NGUIPointToWorld", NGUIPointToWorld),
			new LuaMethod("WorldToNGUIPoint", WorldToNGUIPoint),
			new LuaMethod("ScreenToNGUIPoint", ScreenToNGUIPoint),
			new LuaMethod("NGUIToScreenPoint", NGUIToScreenPoint),
			new LuaMethod("ChangeStageState", ChangeStageState),
			new LuaMethod("GameSocketCloseLocalPush", GameSocketCloseLocalPush),
			new LuaMethod("IntroRound", IntroRound),
			new LuaMethod("SetIntroRound", SetIntroRound),
			new LuaMethod("CompleteIntro", CompleteIntro),
			new LuaMethod("UIGuildPlayMe", UIGuildPlayMe),
			new LuaMethod("UIGuideTurnMe", UIGuideTurnMe),
			new LuaMethod("UIGuideTurnEnemy", UIGuideTurnEnemy),
			new LuaMethod("UIGuideGameStart", UIGuideGameStart),
			new LuaMethod("UIAttackStart", UIAttackStart),
			new LuaMethod("UIGuideGameEnd", UIGuideGameEnd),
			new LuaMethod("UIFSkillState", UIFSkillState),
			new LuaMethod("UIGuideCollideSame", UIGuideCollideSame),
			new LuaMethod("UIGuideCollideDiff", UIGuideCollideDiff),
			new LuaMethod("UIGuideCollideWeakPoint", UIGuideCollideWeakPoint),
			new LuaMethod("UIPhaseStart", UIPhaseStart),
			new LuaMethod("UIPhaseEnd", UIPhaseEnd),
			new LuaMethod("UIGuideDropTreasure", UIGuideDropTreasure),
			new LuaMethod("CurrentActorId", CurrentActorId),
			new LuaMethod("ActorSkillCdEmpty", ActorSkillCdEmpty),
			new LuaMethod("FakeGuestureOnPress", FakeGuestureOnPress),
			new LuaMethod("FakeGuestureOnDir", FakeGuestureOnDir),
			new LuaMethod("FakeGuestureOnRelease", FakeGuestureOnRelease),
			new LuaMethod("CheckHpMp", CheckHpMp),
			new LuaMethod("New", _CreateNContainerGame),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each LuaField supplies a getter and a setter callback; a null setter makes the member
		// read-only from Lua. Instance, playerControl, IsBossPhase and GamePlayMe are the four
		// registered that way, so assigning to them from Lua cannot reach a setter here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_pUICam", get_m_pUICam, set_m_pUICam),
			new LuaField("fakeGesture", get_fakeGesture, set_fakeGesture),
			new LuaField("panelBoss", get_panelBoss, set_panelBoss),
			new LuaField("inputControl", get_inputControl, set_inputControl),
			new LuaField("selfPlayerIndex", get_selfPlayerIndex, set_selfPlayerIndex),
			new LuaField("isdrop", get_isdrop, set_isdrop),
			new LuaField("hitAllNumber", get_hitAllNumber, set_hitAllNumber),
			new LuaField("bloodQueue", get_bloodQueue, set_bloodQueue),
			new LuaField("goldQueue", get_goldQueue, set_goldQueue),
			new LuaField("numObjQueue", get_numObjQueue, set_numObjQueue),
			new LuaField("skillObjQueue", get_skillObjQueue, set_skillObjQueue),
			new LuaField("Instance", get_Instance, null),
			new LuaField("playerControl", get_playerControl, null),
			new LuaField("RoundLimit", get_RoundLimit, set_RoundLimit),
			new LuaField("CurrentRound", get_CurrentRound, set_CurrentRound),
			new LuaField("IsBossPhase", get_IsBossPhase, null),
			new LuaField("GameRound", get_GameRound, set_GameRound),
			new LuaField("GamePhase", get_GamePhase, set_GamePhase),
			new LuaField("GameTurnStartCount", get_GameTurnStartCount, set_GameTurnStartCount),
			new LuaField("GameTurnState", get_GameTurnState, set_GameTurnState),
			new LuaField("GamePlayMe", get_GamePlayMe, null),
			new LuaField("GameEnd", get_GameEnd, set_GameEnd),
			new LuaField("GameResult", get_GameResult, set_GameResult),
			new LuaField("GameFSkill", get_GameFSkill, set_GameFSkill),
			new LuaField("GameWeakPoint", get_GameWeakPoint, set_GameWeakPoint),
			new LuaField("GameDiffType", get_GameDiffType, set_GameDiffType),
		};

		// Passing NViewContainerBase as the base type links this library to the one registered for
		// that type, so members not listed in the two tables above are looked up there rather than
		// on NContainerGame.
		LuaScriptMgr.RegisterLib(L, "NContainerGame", typeof(NContainerGame), regs, fields, typeof(NViewContainerBase));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native code, which ahead-of-time
	/// compiled runtimes need before a static managed method can be handed to Lua as a C function
	/// pointer; each callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNContainerGame(IntPtr L)
	{
		// Scripts calling NContainerGame.New get a Lua error instead of an object, so Lua can only
		// obtain an instance through the Instance field or through values other calls return.
		LuaDLL.luaL_error(L, "NContainerGame class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type and returns 1, the count of results left on the Lua stack for the
		// caller.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for the UI camera field. Lua reaches it when a script reads obj.m_pUICam, with obj at
	/// index 1 and the key string at index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_pUICam(IntPtr L)
	{
		try
		{
			// GetLuaObject maps the userdata at index 1 back to its managed object; the cast then
			// fails with an exception, caught below, if a different managed type is there.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			// A null object means index 1 did not hold a usable NContainerGame, and the branch
			// chooses which Lua error text the script sees.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				// When index 1 is a Lua table rather than userdata, the member is reported as
				// unknown on that table; any other type is reported as indexing a nil value. For
				// example a script reading t.m_pUICam on a plain table gets the first message,
				// while reading it on a nil variable gets the second.
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_pUICam");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_pUICam on a nil value");
				}
			}

			// The camera is pushed through the typed Push overload and the 1 returned tells Lua
			// one value is on the stack for the read.
			LuaScriptMgr.Push(L, obj.m_pUICam);
			return 1;
		}
		catch (Exception e)
		{
			// Any managed exception, including an invalid cast of index 1, is stored as pending on
			// the Lua manager and the callback reports zero results instead of letting the
			// exception leave the callback.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads the fakeGesture reference, using the same index 1 lookup and the same two error texts
	/// as the other instance getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fakeGesture(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name fakeGesture");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index fakeGesture on a nil value");
				}
			}

			// Pushes the NFakeGesture component that FakeGuestureOnPress, FakeGuestureOnDir and
			// FakeGuestureOnRelease may act on; a script reading it here gets the object stored by
			// the matching setter.
			LuaScriptMgr.Push(L, obj.fakeGesture);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads the panelBoss reference; returns one value, the NUIPanelBoss component or whatever the
	/// field currently holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_panelBoss(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name panelBoss");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index panelBoss on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.panelBoss);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads the inputControl reference held by the component as an NUIInputControl.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_inputControl(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name inputControl");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index inputControl on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.inputControl);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads selfPlayerIndex, an int pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_selfPlayerIndex(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name selfPlayerIndex");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index selfPlayerIndex on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.selfPlayerIndex);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads the isdrop flag, pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isdrop(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name isdrop");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index isdrop on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.isdrop);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads hitAllNumber, an int pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hitAllNumber(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name hitAllNumber");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index hitAllNumber on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.hitAllNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads bloodQueue, the Queue of NBloodItem entries that GetBlood and RecoverBlood use by
	/// name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bloodQueue(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name bloodQueue");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index bloodQueue on a nil value");
				}
			}

			// Queue values go through PushObject, while the scalar and component fields elsewhere
			// in this class use Push.
			LuaScriptMgr.PushObject(L, obj.bloodQueue);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads goldQueue, the Queue of NGoldItem entries tied by name to GetGold and RecoverGold.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_goldQueue(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name goldQueue");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index goldQueue on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.goldQueue);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads numObjQueue, the Queue of NNumItem entries tied by name to GetHitNum and
	/// RecoverHitNum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_numObjQueue(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name numObjQueue");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index numObjQueue on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.numObjQueue);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads skillObjQueue, a Queue of UITexture entries, the same type GetSkillObj returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillObjQueue(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name skillObjQueue");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index skillObjQueue on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.skillObjQueue);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Static getter: it never reads the stack, so Lua gets the same result whether it reads
	/// NContainerGame.Instance on the class table or on an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Pushes whatever NContainerGame.Instance currently holds; this is how scripts obtain
			// a component to pass as self, since New always raises an error.
			LuaScriptMgr.Push(L, NContainerGame.Instance);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Read-only getter for playerControl; no setter is registered for it in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerControl(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name playerControl");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index playerControl on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.playerControl);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads RoundLimit as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoundLimit(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name RoundLimit");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index RoundLimit on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.RoundLimit);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads CurrentRound as a Lua number; its setter truncates fractional values on the way back
	/// in.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentRound(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CurrentRound");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CurrentRound on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.CurrentRound);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Read-only getter for IsBossPhase, pushed as the value the component reports at the time of
	/// the read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsBossPhase(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsBossPhase");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsBossPhase on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.IsBossPhase);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads GameRound as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameRound(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameRound");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameRound on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.GameRound);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads GamePhase as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GamePhase(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GamePhase");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GamePhase on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.GamePhase);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads GameTurnStartCount as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameTurnStartCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameTurnStartCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameTurnStartCount on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.GameTurnStartCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads GameTurnState as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameTurnState(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameTurnState");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameTurnState on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.GameTurnState);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Read-only getter for GamePlayMe; Register passes null for its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GamePlayMe(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GamePlayMe");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GamePlayMe on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.GamePlayMe);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads the GameEnd flag as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameEnd(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameEnd");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameEnd on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.GameEnd);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads the GameResult flag as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameResult(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameResult");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameResult on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.GameResult);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads the GameFSkill flag as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameFSkill(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameFSkill");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameFSkill on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.GameFSkill);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads the GameWeakPoint flag as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameWeakPoint(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameWeakPoint");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameWeakPoint on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.GameWeakPoint);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads GameDiffType as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameDiffType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameDiffType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameDiffType on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.GameDiffType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setter for the UI camera field, reached when a script assigns obj.m_pUICam = value; Lua
	/// passes the object at index 1, the key at index 2 and the new value at index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_pUICam(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_pUICam");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_pUICam on a nil value");
				}
			}
			// GetUnityObject reads index 3 as a UnityEngine.Camera; the key at index 2 is never
			// read because each setter is already bound to one field.
			UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Camera));
			obj.m_pUICam = arg0;
			// A setter leaves nothing for Lua, so it reports zero results.
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Assigns fakeGesture from the NFakeGesture component at index 3, after the same null check on
	/// index 1 as every instance accessor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fakeGesture(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name fakeGesture");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index fakeGesture on a nil value");
				}
			}
			// The value is fetched through GetUnityObject with the NFakeGesture type, the same
			// path used for the other component-typed fields.
			NFakeGesture arg0 = (NFakeGesture)LuaScriptMgr.GetUnityObject(L, 3, typeof(NFakeGesture));
			obj.fakeGesture = arg0;
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Assigns panelBoss from the value at index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_panelBoss(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name panelBoss");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index panelBoss on a nil value");
				}
			}
			// Index 3 is read as an NUIPanelBoss through the Unity object path before the field is
			// replaced.
			NUIPanelBoss arg0 = (NUIPanelBoss)LuaScriptMgr.GetUnityObject(L, 3, typeof(NUIPanelBoss));
			obj.panelBoss = arg0;
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Assigns inputControl from the value at index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_inputControl(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name inputControl");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index inputControl on a nil value");
				}
			}
			// Index 3 is read as an NUIInputControl before the field is replaced.
			NUIInputControl arg0 = (NUIInputControl)LuaScriptMgr.GetUnityObject(L, 3, typeof(NUIInputControl));
			obj.inputControl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Assigns selfPlayerIndex from the Lua number at index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_selfPlayerIndex(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name selfPlayerIndex");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index selfPlayerIndex on a nil value");
				}
			}
			// Lua numbers arrive as doubles and the int cast truncates toward zero, so 1.9 stores
			// 1 and -1.9 stores -1.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.selfPlayerIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Assigns the isdrop flag from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isdrop(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name isdrop");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index isdrop on a nil value");
				}
			}
			// GetBoolean reads index 3 as the value stored in isdrop.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 3);
			obj.isdrop = arg0;
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Assigns hitAllNumber from the Lua number at index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hitAllNumber(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name hitAllNumber");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index hitAllNumber on a nil value");
				}
			}
			// Truncated like the other int setters: 12.7 from Lua stores 12.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.hitAllNumber = arg0;
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Replaces bloodQueue with the queue object at index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bloodQueue(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name bloodQueue");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index bloodQueue on a nil value");
				}
			}
			// GetNetObject is used here rather than GetUnityObject because Queue of NBloodItem is
			// a plain .NET collection, not a Unity object.
			Queue<NBloodItem> arg0 = (Queue<NBloodItem>)LuaScriptMgr.GetNetObject(L, 3, typeof(Queue<NBloodItem>));
			obj.bloodQueue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Replaces goldQueue with the queue object at index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goldQueue(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name goldQueue");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index goldQueue on a nil value");
				}
			}
			// Read through GetNetObject as a Queue of NGoldItem, the same path as the other queue
			// setters.
			Queue<NGoldItem> arg0 = (Queue<NGoldItem>)LuaScriptMgr.GetNetObject(L, 3, typeof(Queue<NGoldItem>));
			obj.goldQueue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Replaces numObjQueue with the queue object at index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_numObjQueue(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name numObjQueue");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index numObjQueue on a nil value");
				}
			}
			// Read through GetNetObject as a Queue of NNumItem.
			Queue<NNumItem> arg0 = (Queue<NNumItem>)LuaScriptMgr.GetNetObject(L, 3, typeof(Queue<NNumItem>));
			obj.numObjQueue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Replaces skillObjQueue with the queue object at index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillObjQueue(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name skillObjQueue");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index skillObjQueue on a nil value");
				}
			}
			// Read through GetNetObject as a Queue of UITexture.
			Queue<UITexture> arg0 = (Queue<UITexture>)LuaScriptMgr.GetNetObject(L, 3, typeof(Queue<UITexture>));
			obj.skillObjQueue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Assigns RoundLimit from the Lua number at index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RoundLimit(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name RoundLimit");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index RoundLimit on a nil value");
				}
			}
			// The double from Lua is truncated to int, so 10.5 becomes 10.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.RoundLimit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Assigns CurrentRound from the Lua number at index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurrentRound(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CurrentRound");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CurrentRound on a nil value");
				}
			}
			// Truncated to int; a script passing 3.99 stores 3.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.CurrentRound = arg0;
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Assigns GameRound from the Lua number at index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GameRound(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameRound");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameRound on a nil value");
				}
			}
			// Truncated toward zero like the other int setters.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.GameRound = arg0;
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Assigns GamePhase from the Lua number at index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GamePhase(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GamePhase");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GamePhase on a nil value");
				}
			}
			// Truncated toward zero; 2.5 stores 2.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.GamePhase = arg0;
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Assigns GameTurnStartCount from the Lua number at index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GameTurnStartCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameTurnStartCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameTurnStartCount on a nil value");
				}
			}
			// Truncated toward zero before assignment.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.GameTurnStartCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Assigns GameTurnState from the Lua number at index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GameTurnState(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameTurnState");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameTurnState on a nil value");
				}
			}
			// Truncated toward zero; the int goes in unchecked, with no range test in this
			// wrapper.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.GameTurnState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Assigns the GameEnd flag from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GameEnd(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameEnd");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameEnd on a nil value");
				}
			}
			// GetBoolean reads index 3 as the value stored in GameEnd.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 3);
			obj.GameEnd = arg0;
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Assigns the GameResult flag from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GameResult(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameResult");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameResult on a nil value");
				}
			}
			// GetBoolean reads index 3 as the value stored in GameResult.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 3);
			obj.GameResult = arg0;
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Assigns the GameFSkill flag from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GameFSkill(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameFSkill");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameFSkill on a nil value");
				}
			}
			// GetBoolean reads index 3 as the value stored in GameFSkill.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 3);
			obj.GameFSkill = arg0;
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Assigns the GameWeakPoint flag from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GameWeakPoint(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameWeakPoint");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameWeakPoint on a nil value");
				}
			}
			// GetBoolean reads index 3 as the value stored in GameWeakPoint.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 3);
			obj.GameWeakPoint = arg0;
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Assigns GameDiffType from the Lua number at index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GameDiffType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerGame obj = (NContainerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GameDiffType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GameDiffType on a nil value");
				}
			}
			// Truncated to int before assignment; no range test is made here.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.GameDiffType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Method wrapper pattern shared by the rest of this class: check the argument count, fetch
	/// self from index 1, read the arguments from index 2 upward, call the instance method and push
	/// any result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsBossLevel(IntPtr L)
	{
		try
		{
			// The count includes self, so obj:IsBossLevel() from Lua gives exactly 1; calling with
			// an extra argument fails the check and the exception goes to the catch below.
			LuaScriptMgr.CheckArgsCount(L, 1);
			// GetUnityObjectSelf fetches the component at index 1; the string names the expected
			// class for that lookup.
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			bool o = obj.IsBossLevel();
			// The bool result is pushed and 1 is returned so Lua receives it as the call's single
			// return value.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Returns the component's Is3Star answer to Lua as one boolean; takes only self.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Is3Star(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			bool o = obj.Is3Star();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self plus one NIntent, so the count checked is 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenMenu(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			// NIntent is read through GetNetObject, the plain .NET object path, not the Unity
			// object path used for components.
			NIntent arg0 = (NIntent)LuaScriptMgr.GetNetObject(L, 2, typeof(NIntent));
			obj.OpenMenu(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes only self and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloseMenu(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			obj.CloseMenu();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self, an int and a bool, for a checked count of 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SyncUseSkill(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			// The number at index 2 is truncated to int, so 4.0 and 4.8 both pass 4 to
			// SyncUseSkill.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// Index 3 is read as a boolean with GetBoolean.
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			obj.SyncUseSkill(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self plus one boolean from index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBarrageSelect(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.SetBarrageSelect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self plus two ints, both truncated from Lua numbers at indices 2 and 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBarrageText(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.SetBarrageText(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes only self; returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBarrageBtnState(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			obj.SetBarrageBtnState();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self plus one boolean from index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBarrage(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.SetBarrage(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self, two floats and a bool, for a checked count of 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BloodUpdate(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			// Indices 2 and 3 are narrowed from double to float, keeping roughly seven significant
			// digits; index 4 is read as a boolean.
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
			bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
			obj.BloodUpdate(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes only self; returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BloodShow(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			obj.BloodShow();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes only self; returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PassPhaseShow(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			obj.PassPhaseShow();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self plus one int truncated from the number at index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateTurn(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.UpdateTurn(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Returns the NBloodItem that GetBlood produces, paired by name with RecoverBlood, which takes
	/// that type back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBlood(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			NBloodItem o = obj.GetBlood();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Returns the UITexture from GetSkillObj, the same element type as skillObjQueue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSkillObj(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			UITexture o = obj.GetSkillObj();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Returns the NGoldItem from GetGold, paired by name with RecoverGold.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGold(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			NGoldItem o = obj.GetGold();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Returns the NNumItem from GetHitNum, paired by name with RecoverHitNum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHitNum(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			NNumItem o = obj.GetHitNum();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self plus an NBloodItem, such as one obtained from GetBlood, and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RecoverBlood(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			// The item is read through GetUnityObject, so Lua must pass the component object
			// rather than a table.
			NBloodItem arg0 = (NBloodItem)LuaScriptMgr.GetUnityObject(L, 2, typeof(NBloodItem));
			obj.RecoverBlood(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self plus an NNumItem read as a Unity object from index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RecoverHitNum(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			NNumItem arg0 = (NNumItem)LuaScriptMgr.GetUnityObject(L, 2, typeof(NNumItem));
			obj.RecoverHitNum(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self plus an NGoldItem read as a Unity object from index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RecoverGold(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			NGoldItem arg0 = (NGoldItem)LuaScriptMgr.GetUnityObject(L, 2, typeof(NGoldItem));
			obj.RecoverGold(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self, a Vector3, an int and a second Vector3, for a checked count of 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveGoldIcon(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			// Indices 2 and 4 are converted to Vector3 by GetVector3, and the number between them
			// is truncated to int.
			UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			UnityEngine.Vector3 arg2 = LuaScriptMgr.GetVector3(L, 4);
			obj.MoveGoldIcon(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self plus two ints truncated from indices 2 and 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddDrop(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.AddDrop(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes only self; returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddCombo(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			obj.AddCombo();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Returns the NUITreasure found by FindTreasureUI as one Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindTreasureUI(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			NUITreasure o = obj.FindTreasureUI();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes only self; returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideCombo(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			obj.HideCombo();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self plus two ints truncated from indices 2 and 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TurnShowPhaseLabel(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.TurnShowPhaseLabel(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes only self; returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitTurn(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			obj.InitTurn();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self plus one int truncated from index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateTurnCount(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.UpdateTurnCount(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self plus one float narrowed from the number at index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitPVPTimer(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			obj.InitPVPTimer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self plus one float narrowed from the number at index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowPVPTimerLabel(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			obj.ShowPVPTimerLabel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self, an int from index 2 and a bool from index 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BeginTurn(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			obj.BeginTurn(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes only self; returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetTurn(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			obj.ResetTurn();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self, an int, a float and a bool, read from indices 2, 3 and 4 in that order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetHeroAttack(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
			bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
			obj.SetHeroAttack(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self plus one int truncated from index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetHeroASkill(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.SetHeroASkill(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Returns the UIPanel from GetRootPanel as one Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRootPanel(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			UIPanel o = obj.GetRootPanel();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// The four coordinate wrappers below share one shape: self plus a Vector3 at index 2, one
	/// Vector3 pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NGUIPointToWorld(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
			// The converted point is pushed back as a Vector3, so Lua receives a vector value, not
			// a number.
			UnityEngine.Vector3 o = obj.NGUIPointToWorld(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes a Vector3 from index 2 and returns the Vector3 that WorldToNGUIPoint computes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WorldToNGUIPoint(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
			UnityEngine.Vector3 o = obj.WorldToNGUIPoint(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes a Vector3 from index 2 and returns the Vector3 that ScreenToNGUIPoint computes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScreenToNGUIPoint(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
			UnityEngine.Vector3 o = obj.ScreenToNGUIPoint(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes a Vector3 from index 2 and returns the Vector3 that NGUIToScreenPoint computes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NGUIToScreenPoint(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
			UnityEngine.Vector3 o = obj.NGUIToScreenPoint(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self plus an EStageState passed from Lua as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeStageState(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			// The number is truncated to int and cast straight to EStageState; C# accepts any int
			// in that cast, so a value with no named member still reaches ChangeStageState.
			EStageState arg0 = (EStageState)(int)LuaScriptMgr.GetNumber(L, 2);
			obj.ChangeStageState(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self, a string and an NRpcParams, for a checked count of 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GameSocketCloseLocalPush(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			// GetLuaString reads index 2 as a string.
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// NRpcParams is read through GetNetObject, the plain .NET object path.
			NRpcParams arg1 = (NRpcParams)LuaScriptMgr.GetNetObject(L, 3, typeof(NRpcParams));
			obj.GameSocketCloseLocalPush(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self plus an int and returns the int result of IntroRound as one Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntroRound(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.IntroRound(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self plus one int truncated from index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetIntroRound(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.SetIntroRound(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes only self; returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CompleteIntro(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			obj.CompleteIntro();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self plus an InfoDelegate at index 2, which Lua may supply as either a Lua function or
	/// an existing delegate object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UIGuildPlayMe(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			// Starts null so that the non-function path can leave it null when Lua passes nil.
			InfoDelegate arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			// The Lua type at index 2 decides how the delegate is built; anything other than a Lua
			// function is treated as a managed delegate object.
			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				// GetNetObject returns the managed InfoDelegate already wrapped in Lua, as for
				// other .NET objects.
				arg0 = (InfoDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(InfoDelegate));
			}
			else
			{
				// A Lua function is captured as a LuaFunction reference that the closure below
				// keeps alive for as long as the delegate is held.
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// Adapts the Lua function to InfoDelegate, which takes no parameters here, so the
				// Lua function is also called with none.
				arg0 = () =>
				{
					// Call runs the Lua function when NContainerGame invokes the delegate,
					// possibly long after this wrapper has returned.
					func.Call();
                        };
			}

			// The delegate is passed on and nothing is pushed, so Lua gets no result from this
			// call.
			obj.UIGuildPlayMe(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same delegate handling as UIGuildPlayMe: a Lua function at index 2 is wrapped in a
	/// parameterless closure, anything else is read as a managed InfoDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UIGuideTurnMe(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			InfoDelegate arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (InfoDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(InfoDelegate));
			}
			else
			{
				// The captured function is invoked without arguments whenever UIGuideTurnMe fires
				// the delegate.
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = () =>
				{
					func.Call();
                        };
			}

			obj.UIGuideTurnMe(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same delegate handling as UIGuildPlayMe, passing the result to UIGuideTurnEnemy.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UIGuideTurnEnemy(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			InfoDelegate arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (InfoDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(InfoDelegate));
			}
			else
			{
				// A Lua function at index 2 becomes a closure over this LuaFunction reference.
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = () =>
				{
					func.Call();
                        };
			}

			obj.UIGuideTurnEnemy(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same delegate handling as UIGuildPlayMe, passing the result to UIGuideGameStart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UIGuideGameStart(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			InfoDelegate arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (InfoDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(InfoDelegate));
			}
			else
			{
				// A Lua function at index 2 becomes a closure over this LuaFunction reference.
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = () =>
				{
					func.Call();
                        };
			}

			obj.UIGuideGameStart(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same delegate handling as UIGuildPlayMe, passing the result to UIAttackStart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UIAttackStart(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			InfoDelegate arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (InfoDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(InfoDelegate));
			}
			else
			{
				// A Lua function at index 2 becomes a closure over this LuaFunction reference.
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = () =>
				{
					func.Call();
                        };
			}

			obj.UIAttackStart(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same delegate handling as UIGuildPlayMe, passing the result to UIGuideGameEnd.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UIGuideGameEnd(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			InfoDelegate arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (InfoDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(InfoDelegate));
			}
			else
			{
				// A Lua function at index 2 becomes a closure over this LuaFunction reference.
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = () =>
				{
					func.Call();
                        };
			}

			obj.UIGuideGameEnd(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self plus one boolean from index 2; no delegate is involved.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UIFSkillState(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.UIFSkillState(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same delegate handling as UIGuildPlayMe, passing the result to UIGuideCollideSame.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UIGuideCollideSame(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			InfoDelegate arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (InfoDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(InfoDelegate));
			}
			else
			{
				// A Lua function at index 2 becomes a closure over this LuaFunction reference.
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = () =>
				{
					func.Call();
                        };
			}

			obj.UIGuideCollideSame(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes a callback and an int after self, for a checked count of 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UIGuideCollideDiff(IntPtr L)
	{
		try
		{
			// Three slots are required: self, the callback at index 2 and the number at index 3.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			InfoDelegate arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (InfoDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(InfoDelegate));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = () =>
				{
					func.Call();
                        };
			}

			// The int is read only after the delegate is built, from index 3, and is truncated
			// toward zero.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.UIGuideCollideDiff(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same delegate handling as UIGuildPlayMe, passing the result to UIGuideCollideWeakPoint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UIGuideCollideWeakPoint(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			InfoDelegate arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (InfoDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(InfoDelegate));
			}
			else
			{
				// A Lua function at index 2 becomes a closure over this LuaFunction reference.
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = () =>
				{
					func.Call();
                        };
			}

			obj.UIGuideCollideWeakPoint(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same delegate handling as UIGuildPlayMe, passing the result to UIPhaseStart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UIPhaseStart(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			InfoDelegate arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (InfoDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(InfoDelegate));
			}
			else
			{
				// A Lua function at index 2 becomes a closure over this LuaFunction reference.
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = () =>
				{
					func.Call();
                        };
			}

			obj.UIPhaseStart(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Same delegate handling as UIGuildPlayMe, passing the result to UIPhaseEnd.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UIPhaseEnd(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			InfoDelegate arg0 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 2);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				arg0 = (InfoDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(InfoDelegate));
			}
			else
			{
				// A Lua function at index 2 becomes a closure over this LuaFunction reference.
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = () =>
				{
					func.Call();
                        };
			}

			obj.UIPhaseEnd(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Unlike the other UIGuide wrappers, this one takes no callback, only self.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UIGuideDropTreasure(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			obj.UIGuideDropTreasure();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Returns the int from CurrentActorId as one Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CurrentActorId(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			int o = obj.CurrentActorId();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self plus an int and returns the boolean answer of ActorSkillCdEmpty.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ActorSkillCdEmpty(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			// Index 2 is truncated to int before the check, so 2.7 asks about 2.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool o = obj.ActorSkillCdEmpty(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self plus a Vector2, forwarded to FakeGuestureOnPress.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FakeGuestureOnPress(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			// GetVector2 converts index 2 into a UnityEngine.Vector2.
			UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 2);
			obj.FakeGuestureOnPress(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes self plus a Vector2 from index 2, forwarded to FakeGuestureOnDir.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FakeGuestureOnDir(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 2);
			obj.FakeGuestureOnDir(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes only self and returns the boolean that FakeGuestureOnRelease reports.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FakeGuestureOnRelease(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			bool o = obj.FakeGuestureOnRelease();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Calls a method with two out strings and turns them into two Lua return values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckHpMp(IntPtr L)
	{
		try
		{
			// Four slots are required, but only self and index 2 are read; indices 3 and 4 are
			// counted and never read, and the strings come back as return values instead.
			LuaScriptMgr.CheckArgsCount(L, 4);
			NContainerGame obj = (NContainerGame)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NContainerGame");
			// The number at index 2 is truncated and cast to EBattleRes without a check that it
			// names a defined member.
			EBattleRes arg0 = (EBattleRes)(int)LuaScriptMgr.GetNumber(L, 2);
			// The out parameters need definite locals; the null values are overwritten by
			// CheckHpMp before they are pushed.
			string arg1 = null;
			string arg2 = null;
			// Both strings are filled by the call and pushed in declaration order, so Lua sees
			// them as the first and second results.
			obj.CheckHpMp(arg0, out arg1, out arg2);
			LuaScriptMgr.Push(L, arg1);
			LuaScriptMgr.Push(L, arg2);
			// Returning 2 tells Lua both pushed strings are results, as in local a, b =
			// game:CheckHpMp(res, nil, nil).
			return 2;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Backs the __eq metamethod, which Lua consults when comparing two wrapped values with ==.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The as cast yields null for anything that is not a UnityEngine.Object, so such
			// values enter the comparison as null.
			Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as Object;
			Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as Object;
			// This == is UnityEngine.Object's overloaded operator, which compares instance
			// identity and treats a destroyed Unity object as equal to null.
			bool o = arg0 == arg1;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
