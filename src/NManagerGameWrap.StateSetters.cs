/*
 * Exposes members of NManagerGame to Lua scripts as static native callbacks, each taking the Lua
 * state pointer and reading its arguments off the Lua stack. The set_ callbacks handle assignment
 * to a member. Slot 1 holds the target object and slot 3 the new value; slot 2 is never read. The
 * remaining callbacks wrap instance methods. They check the argument count, take the receiver from
 * slot 1, convert the later slots to C# types, call through and push any result. Every callback
 * catches exceptions and hands them to the shared LuaScriptMgr instance as a pending exception,
 * then returns 0 so that no values are reported to Lua.
 */
using System;
using LuaInterface;

public partial class NManagerGameWrap
{
	/// <summary>
	/// The attribute lets the Lua runtime call this static method through a native function
	/// pointer. The int it returns is the number of values left on the Lua stack for the caller,
	/// and setters always leave zero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TramsVipLevel(IntPtr L)
	{
		try
		{
			// GetLuaObject turns slot 1 into its C# counterpart. The cast passes null through
			// unchanged, but a non-null object that is not an NManagerGame throws
			// InvalidCastException, which lands in the catch below.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			// A null object means slot 1 had no C# counterpart. The message is chosen by the Lua
			// type of slot 1: a plain table is reported as lacking the member, and any other type
			// is reported as a nil index.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name TramsVipLevel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index TramsVipLevel on a nil value");
				}
			}

			// Lua numbers arrive as double, so the cast truncates toward zero: 4.9 becomes 4 and
			// -1.5 becomes -1. A value outside the int range has no defined result in unchecked
			// C#.
			obj.TramsVipLevel = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			// The exception is stored on the shared Lua wrapper instead of being thrown across the
			// native boundary. Returning 0 then reports no results to Lua.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsShowCommonReword(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsShowCommonReword");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsShowCommonReword on a nil value");
				}
			}

			// This follows the same lookup and error pattern as set_TramsVipLevel; only the
			// conversion of slot 3 differs, here to a bool.
			obj.IsShowCommonReword = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ComposeItemId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ComposeItemId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ComposeItemId on a nil value");
				}
			}

			// ComposeItemId gets the same double-to-int truncation as TramsVipLevel, so 1001.0
			// stays 1001 and 1001.7 also becomes 1001.
			obj.ComposeItemId = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sync_practiceParameter(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name sync_practiceParameter");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index sync_practiceParameter on a nil value");
				}
			}

			// GetNetObject is asked for a PracticeParameter. If it returns null, null is assigned;
			// an object of another type makes the cast throw into the catch.
			obj.sync_practiceParameter = (com.norbelio.common.proto.client.PracticeParameter)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.PracticeParameter));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sync_isNewCompetition(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name sync_isNewCompetition");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index sync_isNewCompetition on a nil value");
				}
			}

			// The boolean is read from slot 3, the same slot every setter here uses for its value.
			obj.sync_isNewCompetition = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Sync_IsShowEventBtn(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Sync_IsShowEventBtn");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Sync_IsShowEventBtn on a nil value");
				}
			}

			// The member name has a capital S, unlike sync_isNewCompetition above, so Lua code
			// must spell it exactly this way; the error strings use the same spelling.
			obj.Sync_IsShowEventBtn = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChapterStarData(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ChapterStarData");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ChapterStarData on a nil value");
				}
			}

			// The cast needs the exact closed type List<ChapterStarAwardData> or a subclass of it.
			// Any other object, including a list of a different element type, throws
			// InvalidCastException.
			obj.ChapterStarData = (System.Collections.Generic.List<com.norbelio.common.proto.client.ChapterStarAwardData>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<com.norbelio.common.proto.client.ChapterStarAwardData>));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_VipAwardActorId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name VipAwardActorId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index VipAwardActorId on a nil value");
				}
			}

			// The same exact-type rule applies here: only a List<int> passes the cast, and a Lua
			// table that GetNetObject cannot map to one does not.
			obj.VipAwardActorId = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_VipGiftPacksState(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name VipGiftPacksState");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index VipGiftPacksState on a nil value");
				}
			}

			// VipGiftPacksState takes the same List<int> type as VipAwardActorId, so the two
			// setters convert slot 3 identically.
			obj.VipGiftPacksState = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<int>));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_syncSkill(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncSkill");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncSkill on a nil value");
				}
			}

			// Slot 3 must map to a SyncSkillPoint object; otherwise the mismatch surfaces through
			// the catch as a pending exception.
			obj.syncSkill = (com.norbelio.common.proto.client.SyncSkillPoint)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.SyncSkillPoint));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UserToken(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name UserToken");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index UserToken on a nil value");
				}
			}

			// GetString reads slot 3 as a string for UserToken.
			obj.UserToken = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RoomID(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name RoomID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index RoomID on a nil value");
				}
			}

			// RoomID is stored as a string, so a numeric room value from Lua goes through
			// GetString rather than GetNumber.
			obj.RoomID = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Sign(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Sign");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Sign on a nil value");
				}
			}

			// Sign, like UserToken and RoomID, takes its value through GetString from slot 3.
			obj.Sign = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsOpenChat(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsOpenChat");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsOpenChat on a nil value");
				}
			}

			// IsOpenChat is read as a bool from slot 3.
			obj.IsOpenChat = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HasInitGotyeSDK(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasInitGotyeSDK");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasInitGotyeSDK on a nil value");
				}
			}

			// HasInitGotyeSDK is assigned whatever bool Lua supplies; the setter performs no other
			// step.
			obj.HasInitGotyeSDK = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SelectCloisterRank(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SelectCloisterRank");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SelectCloisterRank on a nil value");
				}
			}

			// SelectCloisterRank gets the int truncation, so a rank of 2.9 is stored as 2.
			obj.SelectCloisterRank = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SelectLevelID(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SelectLevelID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SelectLevelID on a nil value");
				}
			}

			// SelectLevelID is truncated to int in the same way before assignment.
			obj.SelectLevelID = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SelectLevelType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SelectLevelType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SelectLevelType on a nil value");
				}
			}

			// The number is truncated to int first and then cast to LevelType. C# allows any int
			// in that cast, so 2.8 is stored as (LevelType)2 even when no named LevelType member
			// has that value.
			obj.SelectLevelType = (com.norbelio.common.proto.client.LevelType)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SelectBecomeID(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SelectBecomeID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SelectBecomeID on a nil value");
				}
			}

			// SelectBecomeID follows the same int truncation as the other Select setters.
			obj.SelectBecomeID = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsOnline(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsOnline");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsOnline on a nil value");
				}
			}

			// IsOnline is read as a bool from slot 3.
			obj.IsOnline = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsBreak(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsBreak");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsBreak on a nil value");
				}
			}

			// IsBreak is assigned from slot 3 as a bool.
			obj.IsBreak = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AutoAttack(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AutoAttack");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AutoAttack on a nil value");
				}
			}

			// AutoAttack is assigned from slot 3 as a bool.
			obj.AutoAttack = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SpeedUp(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SpeedUp");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SpeedUp on a nil value");
				}
			}

			// SpeedUp is the last instance setter in the file and uses the same bool conversion.
			obj.SpeedUp = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LoadingTipsIndex(IntPtr L)
	{
		try
		{
			// LoadingTipsIndex is static, so no object is fetched from slot 1 and there is no nil
			// check. The value is still read from slot 3, with the usual truncation toward zero.
			NManagerGame.LoadingTipsIndex = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// This and the callbacks below wrap instance methods rather than members. Each returns the
	/// number of results it pushes, 0 or 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClientConfigState(IntPtr L)
	{
		try
		{
			// The expected count includes the receiver in slot 1, so 2 here means one real
			// argument.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetNetObjectSelf takes the receiver from slot 1 and is given the type name
			// NManagerGame alongside it.
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// The config type arrives as a Lua number, which is truncated to int and then cast to
			// the enum without any range check.
			com.norbelio.common.proto.client.ClientConfigType arg0 = (com.norbelio.common.proto.client.ClientConfigType)(int)LuaScriptMgr.GetNumber(L, 2);
			bool o = obj.ClientConfigState(arg0);
			// The bool result is pushed, and the return of 1 tells Lua that one value sits on the
			// stack.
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
	static int UpdateSelectIds(IntPtr L)
	{
		try
		{
			// Three slots are expected: the receiver, an int, and then a Lua array that
			// GetArrayNumber reads into int[].
			LuaScriptMgr.CheckArgsCount(L, 3);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int[] arg1 = LuaScriptMgr.GetArrayNumber<int>(L, 3);
			// UpdateSelectIds yields nothing, so nothing is pushed and 0 is returned.
			obj.UpdateSelectIds(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SelectIdsByTeamIndex(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The int[] result is pushed as one Lua array value, so the return count is 1 whatever
			// the array's length.
			int[] o = obj.SelectIdsByTeamIndex(arg0);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SkillOutputInt(IntPtr L)
	{
		try
		{
			// Four slots are expected: the receiver, a GameObject, an OwnedCardInfo and an
			// ESkillType number.
			LuaScriptMgr.CheckArgsCount(L, 4);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// Slot 2 is fetched with GetUnityObject because GameObject is a Unity object; card
			// data in slot 3 goes through GetNetObject instead.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 2, typeof(UnityEngine.GameObject));
			com.norbelio.common.proto.client.OwnedCardInfo arg1 = (com.norbelio.common.proto.client.OwnedCardInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.OwnedCardInfo));
			// The skill type is truncated from a double to int and then cast to ESkillType, so 1.9
			// is passed as (ESkillType)1.
			global::ESkillType arg2 = (global::ESkillType)(int)LuaScriptMgr.GetNumber(L, 4);
			int[] o = obj.SkillOutputInt(arg0, arg1, arg2);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SkillOutput(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// Unlike SkillOutputInt, slot 2 must map to an NActorHero rather than a GameObject,
			// and the method returns float[] instead of int[].
			NActorHero arg0 = (NActorHero)LuaScriptMgr.GetUnityObject(L, 2, typeof(NActorHero));
			com.norbelio.common.proto.client.OwnedCardInfo arg1 = (com.norbelio.common.proto.client.OwnedCardInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.OwnedCardInfo));
			global::ESkillType arg2 = (global::ESkillType)(int)LuaScriptMgr.GetNumber(L, 4);
			float[] o = obj.SkillOutput(arg0, arg1, arg2);
			// The float[] result is pushed as a single array value, so the return count is 1.
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SubPlayerGold(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// The amount is truncated before the call, so 10.9 is passed to SubPlayerGold as 10.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.SubPlayerGold(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SubPlayerRmb(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			// SubPlayerRmb receives its amount with the same truncation, so 5.5 is passed as 5.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.SubPlayerRmb(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearGuildId(IntPtr L)
	{
		try
		{
			// ClearGuildId takes no arguments, so the expected count of 1 covers only the
			// receiver.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			obj.ClearGuildId();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPracticeMaxCount(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The returned int is pushed as a Lua number, and 1 is returned as the result count.
			int o = obj.GetPracticeMaxCount(arg0);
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
	static int GetPracticeCurrentCount(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// GetPracticeCurrentCount uses the same two-slot shape as GetPracticeMaxCount: the
			// receiver plus one truncated int argument.
			int o = obj.GetPracticeCurrentCount(arg0);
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
	static int GetPracticeLeftCount(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// GetPracticeLeftCount takes its argument and returns its result in the same way as
			// the current and max count wrappers.
			int o = obj.GetPracticeLeftCount(arg0);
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
	static int GetPracticeChapterByLevelID(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerGame obj = (NManagerGame)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerGame");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The level id is truncated to int before lookup, so 305.6 is passed as 305 and the
			// resulting chapter int is pushed back to Lua.
			int o = obj.GetPracticeChapterByLevelID(arg0);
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
