/*
 * Exposes members of an NManagerGame instance to Lua. Native callbacks push package objects and
 * one static index onto the Lua stack, and write timers, counters, strings, flags and protocol
 * messages from Lua back into the instance. Every instance callback follows the same path: take
 * the target from stack slot 1 and cast it to NManagerGame, raise a Lua error naming the member if
 * that gives null, then push the member or assign the value read from slot 3. Any managed
 * exception is caught and handed to the shared LuaScriptMgr interpreter through
 * SetPendingException, and the callback then reports zero results.
 */
using System;
using LuaInterface;

public partial class NManagerGameWrap
{
	/// <summary>
	/// The attribute marks the method as a native LuaCSFunction callback so it can be passed to Lua
	/// under ahead-of-time compilation. Every method in this file carries it because each one is
	/// invoked from the native Lua side, not from C#.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CeremonyPackage(IntPtr L) {
		try {
			// Slot 1 holds the Lua value being indexed, and GetLuaObject maps it to a managed
			// object.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// A null o passes this cast and is handled just below. An o of any other type throws
			// InvalidCastException, which lands in the catch block and ends the call with zero
			// results.
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				// The Lua type of slot 1 only chooses the message text. A table is reported as an
				// unknown member, and any other type, nil included, is reported as indexing a nil
				// value.
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					// luaL_error raises a Lua error and does not return normally, so the push
					// below is never reached with a null obj.
					LuaDLL.luaL_error(L, "unknown member name CeremonyPackage");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index CeremonyPackage on a nil value");
				}
			}

			// PushObject places the CeremonyPackage value on top of the Lua stack. The member is
			// read on each call, so Lua sees whatever value it holds at that moment.
			LuaScriptMgr.PushObject(L, obj.CeremonyPackage);
			// Returning 1 tells Lua that exactly one pushed value is the result. This count must
			// match the number of values pushed above.
			return 1;
		}
		catch(Exception e) {
			// Managed exceptions are not allowed to unwind across the native boundary. Instead
			// they are stored on the shared interpreter instance, which is why every callback here
			// ends with this same catch block.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			// Zero results means Lua receives no value from this call, and the failure is carried
			// by the stored exception rather than by a return value.
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MPVPPackage(IntPtr L) {
		try {
			// Slot 1 is resolved exactly as in get_CeremonyPackage. A value that is not an
			// NManagerGame fails the cast and is reported through the catch block.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name MPVPPackage");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index MPVPPackage on a nil value");
				}
			}

			// This line is reached only with a non-null obj, because both error branches above
			// raise a Lua error first.
			LuaScriptMgr.PushObject(L, obj.MPVPPackage);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MPVEPackage(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name MPVEPackage");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index MPVEPackage on a nil value");
				}
			}

			// Pushes MPVEPackage as the single result. The nil and table cases above differ only
			// in message text, and each message names MPVEPackage.
			LuaScriptMgr.PushObject(L, obj.MPVEPackage);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OperActivityPackage(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name OperActivityPackage");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index OperActivityPackage on a nil value");
				}
			}

			// One pushed value gives one reported result. If a second value were pushed, the
			// returned count would have to change with it.
			LuaScriptMgr.PushObject(L, obj.OperActivityPackage);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BehaviorPackage(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name BehaviorPackage");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index BehaviorPackage on a nil value");
				}
			}

			// BehaviorPackage is pushed by the same PushObject path as the other package getters.
			LuaScriptMgr.PushObject(L, obj.BehaviorPackage);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WishingWellPackage(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name WishingWellPackage");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index WishingWellPackage on a nil value");
				}
			}

			// WishingWellPackage becomes the one value that the Lua lookup yields.
			LuaScriptMgr.PushObject(L, obj.WishingWellPackage);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// LoadingTipsIndex is read from the type, not from an instance. Slot 1 is never inspected, no
	/// nil check applies, and the call still yields one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LoadingTipsIndex(IntPtr L) {
		try {
			// Push places the static value on the stack, so the same value is returned no matter
			// what object Lua indexed through.
			LuaScriptMgr.Push(L, NManagerGame.LoadingTipsIndex);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Setters take the target from slot 1 and the new value from slot 3. Slot 2 is never read, so
	/// the member written is fixed by which callback runs, not by any name on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_syncTimer(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name syncTimer");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index syncTimer on a nil value");
				}
			}

			// GetNetObject fetches slot 3 as an NSyncTimer. If the cast throws, the assignment
			// never happens and syncTimer keeps its previous value.
			obj.syncTimer = (NSyncTimer)LuaScriptMgr.GetNetObject(L, 3, typeof(NSyncTimer));
			// Returning 0 means the assignment yields no values to Lua.
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_syncCourageTimer(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name syncCourageTimer");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index syncCourageTimer on a nil value");
				}
			}

			// This has the same shape as set_syncTimer but writes syncCourageTimer. The field
			// changes only after the cast succeeds, so a wrongly typed value leaves it untouched.
			obj.syncCourageTimer = (NSyncTimer)LuaScriptMgr.GetNetObject(L, 3, typeof(NSyncTimer));
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_syncGoldTimer(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name syncGoldTimer");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index syncGoldTimer on a nil value");
				}
			}

			// syncGoldTimer is replaced by the NSyncTimer taken from slot 3.
			obj.syncGoldTimer = (NSyncTimer)LuaScriptMgr.GetNetObject(L, 3, typeof(NSyncTimer));
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_syncRmbTimer(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name syncRmbTimer");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index syncRmbTimer on a nil value");
				}
			}

			// syncRmbTimer is replaced by the NSyncTimer taken from slot 3.
			obj.syncRmbTimer = (NSyncTimer)LuaScriptMgr.GetNetObject(L, 3, typeof(NSyncTimer));
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_becomeDailyCount(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name becomeDailyCount");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index becomeDailyCount on a nil value");
				}
			}

			// The value in slot 3 is cast to Dictionary<int, BecomeDailyCount>. A null result is
			// stored as null because the dictionary is a reference type, and an object of another
			// type throws and leaves becomeDailyCount unchanged.
			obj.becomeDailyCount = (System.Collections.Generic.Dictionary<System.Int32,com.norbelio.common.proto.client.BecomeDailyCount>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.Dictionary<System.Int32,com.norbelio.common.proto.client.BecomeDailyCount>));
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_syncSkillTimer(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name syncSkillTimer");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index syncSkillTimer on a nil value");
				}
			}

			// syncSkillTimer follows the same timer-setter path as syncTimer.
			obj.syncSkillTimer = (NSyncTimer)LuaScriptMgr.GetNetObject(L, 3, typeof(NSyncTimer));
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_isOpenChat(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name m_isOpenChat");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index m_isOpenChat on a nil value");
				}
			}

			// GetBoolean reads slot 3 as the new m_isOpenChat flag.
			obj.m_isOpenChat = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_godRoadCacheData(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name godRoadCacheData");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index godRoadCacheData on a nil value");
				}
			}

			// Slot 3 must resolve to a GodRoadResponse. Any other object type throws before
			// godRoadCacheData is overwritten.
			obj.godRoadCacheData = (com.norbelio.common.proto.client.GodRoadResponse)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.GodRoadResponse));
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_junglingEndTime(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name junglingEndTime");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index junglingEndTime on a nil value");
				}
			}

			// The cast to List<int> lets a null from GetNetObject through as null, since List is a
			// reference type. Any other type throws and leaves junglingEndTime as it was.
			obj.junglingEndTime = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nowPlayerTeam(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name nowPlayerTeam");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index nowPlayerTeam on a nil value");
				}
			}

			// The Lua number is first truncated toward zero by the int cast, so 2.9 and 2.1 both
			// become 2 before the conversion to PlayerTeamIndex.
			obj.nowPlayerTeam = (com.norbelio.common.proto.client.PlayerTeamIndex)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ClientConfig(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name ClientConfig");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index ClientConfig on a nil value");
				}
			}

			// Lua numbers arrive as double, and the int cast drops the fraction toward zero. For
			// example, 7.8 stores 7 and -1.5 stores -1.
			obj.ClientConfig = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OverNightTimestamp(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name OverNightTimestamp");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index OverNightTimestamp on a nil value");
				}
			}

			// OverNightTimestamp is stored as an int after truncation, so a fractional value such
			// as 1.5 keeps only 1.
			obj.OverNightTimestamp = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GuestAccount(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name GuestAccount");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index GuestAccount on a nil value");
				}
			}

			// GuestAccount takes the boolean read from slot 3.
			obj.GuestAccount = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerInfo(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name playerInfo");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index playerInfo on a nil value");
				}
			}

			// Slot 3 is cast to PlayerInfo. A mismatch throws before playerInfo is touched, and
			// the catch block reports the failure.
			obj.playerInfo = (com.norbelio.common.proto.client.PlayerInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.PlayerInfo));
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PrivateKey(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name PrivateKey");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index PrivateKey on a nil value");
				}
			}

			// This follows the same double-to-int truncation as the other numeric setters in this
			// file.
			obj.PrivateKey = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Vip(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name Vip");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index Vip on a nil value");
				}
			}

			// Slot 3 must resolve to a VipInfo before Vip is assigned.
			obj.Vip = (com.norbelio.common.proto.client.VipInfo)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.VipInfo));
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NickName(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name NickName");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index NickName on a nil value");
				}
			}

			// GetString reads slot 3 as the new NickName.
			obj.NickName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IconName(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name IconName");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index IconName on a nil value");
				}
			}

			// IconName takes the string read from slot 3.
			obj.IconName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IconKuang(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name IconKuang");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index IconKuang on a nil value");
				}
			}

			// IconKuang takes the string read from slot 3, in the same way as NickName and
			// IconName.
			obj.IconKuang = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buyToFreshNum(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name buyToFreshNum");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index buyToFreshNum on a nil value");
				}
			}

			// buyToFreshNum keeps only the integer part of the Lua number.
			obj.buyToFreshNum = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buyToFreshCost(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name buyToFreshCost");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index buyToFreshCost on a nil value");
				}
			}

			// buyToFreshCost is truncated to int in the same way as buyToFreshNum.
			obj.buyToFreshCost = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_syncHeart(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name syncHeart");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index syncHeart on a nil value");
				}
			}

			// Slot 3 is cast to SyncHeart. A wrongly typed value throws and leaves syncHeart
			// unchanged.
			obj.syncHeart = (com.norbelio.common.proto.client.SyncHeart)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.SyncHeart));
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_syncCourage(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name syncCourage");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index syncCourage on a nil value");
				}
			}

			// syncCourage takes a SyncCouragePoint object, not a number. This differs from
			// syncGold and syncRmb below, which take plain ints.
			obj.syncCourage = (com.norbelio.common.proto.client.SyncCouragePoint)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.SyncCouragePoint));
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_syncGold(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name syncGold");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index syncGold on a nil value");
				}
			}

			// syncGold is stored as an int truncated from the Lua number, so 10.9 stores 10.
			obj.syncGold = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_syncRmb(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name syncRmb");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index syncRmb on a nil value");
				}
			}

			// syncRmb uses the same int truncation as syncGold.
			obj.syncRmb = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lotto_freeCount(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name lotto_freeCount");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index lotto_freeCount on a nil value");
				}
			}

			// lotto_freeCount keeps the integer part of slot 3. As with every setter here, the
			// call yields no values to Lua.
			obj.lotto_freeCount = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
