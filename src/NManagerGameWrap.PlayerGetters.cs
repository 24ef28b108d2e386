/*
 * Gives Lua scripts read access to members of an NManagerGame instance through static callbacks
 * with the native LuaCSFunction signature, one getter per member. Each getter takes the object
 * from Lua stack slot 1 and casts it to NManagerGame. If no object is found, it raises a Lua error
 * that names the member; otherwise it pushes the member's value and reports one result. Any C#
 * exception thrown along the way goes to LuaScriptMgr.Instance.lua through SetPendingException,
 * and the getter reports zero results. The getters keep no state of their own, so each call reads
 * the member's value as it stands at that moment.
 */
using System;
using LuaInterface;

public partial class NManagerGameWrap
{
	/// <summary>
	/// The attribute marks the method as a reverse P/Invoke target, which AOT-compiled Mono and
	/// IL2CPP builds need before a static C# method can be handed to native Lua as a function
	/// pointer. LuaCSFunction fixes the signature: the IntPtr is the Lua state, and the int return
	/// is the number of values left on the stack for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nowPlayerTeam(IntPtr L)
	{
		object o = null;

		try
		{
			// Stack slot 1 holds the value being indexed, the self of the field access.
			// GetLuaObject looks up its C# object. The direct cast that follows throws
			// InvalidCastException if that object is some other type, and the exception lands in
			// the catch below instead of reaching the push.
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			// A null here means Lua indexed something with no NManagerGame behind it. The message
			// then depends on the raw Lua type in slot 1, not on anything read from C#.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				// For example, indexing a Lua table with no mapped object gives LUA_TTABLE and the
				// "unknown member name" text. Calling the getter on nil gives LUA_TNIL and falls
				// to the else branch with "attempt to index". Numbers, strings and other non-table
				// values also take the else branch.
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name nowPlayerTeam");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index nowPlayerTeam on a nil value");
				}
			}

			// The cast to Enum boxes nowPlayerTeam and selects the Enum overload of Push.
			// ClientMode and DeviceType below are converted to int before pushing instead.
			LuaScriptMgr.Push(L, (Enum)obj.nowPlayerTeam);
			// Returning 1 tells Lua that exactly one value, the one just pushed, is the result of
			// the field read.
			return 1;
		}
		catch (Exception e)
		{
			// The exception is not rethrown here; it is stored on the script manager's Lua
			// wrapper. This handler dereferences LuaScriptMgr.Instance, so Instance must be set
			// whenever this path runs.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			// Nothing is pushed on this path, so a result count of zero gives Lua no value from
			// the read.
			return 0;
		}
	}

	/// <summary>
	/// Same shape as the nowPlayerTeam getter; only the member that is read and the conversion of
	/// its value for Push differ.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ClientMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ClientMode");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ClientMode on a nil value");
				}
			}

			// ClientMode is explicitly converted to int, so the int overload of Push runs and Lua
			// gets a plain number. If the member's type on NManagerGame changes, this cast has to
			// be rechecked with it.
			LuaScriptMgr.Push(L, (int)obj.ClientMode);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DeviceType(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name DeviceType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index DeviceType on a nil value");
				}
			}

			// DeviceType goes through the same int conversion as ClientMode, so both reach Lua
			// through the same int overload of Push.
			LuaScriptMgr.Push(L, (int)obj.DeviceType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// From here on, most getters pass the member straight to Push with no cast. The overload is
	/// therefore picked at compile time from the member's declared type in NManagerGame, and
	/// changing that type changes which overload runs without any edit here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OverNightTimestamp(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name OverNightTimestamp");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index OverNightTimestamp on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.OverNightTimestamp);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GuestAccount(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GuestAccount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GuestAccount on a nil value");
				}
			}

			// No check is made on the value itself. If GuestAccount is a reference type and
			// currently null, it is handed to Push unchanged.
			LuaScriptMgr.Push(L, obj.GuestAccount);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// playerInfo goes through PushObject instead of a typed Push overload. This file uses that
	/// path for nine members: playerInfo, Vip, syncHeart, syncCourage, sync_practiceParameter,
	/// ChapterStarData, VipAwardActorId, VipGiftPacksState and syncSkill.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name playerInfo");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index playerInfo on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.playerInfo);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PrivateKey(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name PrivateKey");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index PrivateKey on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.PrivateKey);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Vip(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Vip");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Vip on a nil value");
				}
			}

			// PushObject takes its argument as object, so if Vip is a value type it is boxed at
			// this call.
			LuaScriptMgr.PushObject(L, obj.Vip);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// The member name appears three times in each getter: in both error strings and in the read.
	/// Only the read is checked by the compiler, so renaming a member on NManagerGame means editing
	/// the two strings by hand to keep Lua's error text accurate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NickName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name NickName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index NickName on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.NickName);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IconName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IconName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IconName on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.IconName);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Identical to the NickName and IconName getters apart from the member read, and the error
	/// texts keep the member's own spelling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IconKuang(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IconKuang");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IconKuang on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.IconKuang);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserID(IntPtr L)
	{
		object o = null;

		try
		{
			// Only slot 1 is read, so any extra arguments Lua passes to the getter are ignored.
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name UserID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index UserID on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.UserID);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// buyToFreshNum and buyToFreshCost are separate getters. A script that reads both makes two
	/// callbacks and gets each value as it stands at its own call, with nothing tying the pair
	/// together.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buyToFreshNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name buyToFreshNum");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index buyToFreshNum on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.buyToFreshNum);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buyToFreshCost(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name buyToFreshCost");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index buyToFreshCost on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.buyToFreshCost);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_syncHeart(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncHeart");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncHeart on a nil value");
				}
			}

			// syncHeart uses PushObject, while BuyHeartCount just below goes through a typed Push
			// overload.
			LuaScriptMgr.PushObject(L, obj.syncHeart);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BuyHeartCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name BuyHeartCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index BuyHeartCount on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.BuyHeartCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// The sync prefix does not decide the push path. syncHeart and syncCourage use PushObject,
	/// while syncGold and syncRmb below use typed Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_syncCourage(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncCourage");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncCourage on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.syncCourage);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_syncGold(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncGold");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncGold on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.syncGold);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_syncRmb(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name syncRmb");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index syncRmb on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.syncRmb);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lotto_freeCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			// Trace for a valid call: slot 1 resolves to the game object, the null branch is
			// skipped, lotto_freeCount is pushed and 1 is returned, so Lua sees exactly that one
			// value.
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name lotto_freeCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index lotto_freeCount on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.lotto_freeCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TramsVipLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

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

			LuaScriptMgr.Push(L, obj.TramsVipLevel);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// The error texts spell IsShowCommonReword exactly as the member does, so a search for the
	/// member name also finds them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsShowCommonReword(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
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

			LuaScriptMgr.Push(L, obj.IsShowCommonReword);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ComposeItemId(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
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

			LuaScriptMgr.Push(L, obj.ComposeItemId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// sync_practiceParameter is another PushObject member; swapping it to Push would move it to
	/// whichever typed overload its declared type selects.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sync_practiceParameter(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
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

			LuaScriptMgr.PushObject(L, obj.sync_practiceParameter);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sync_isNewCompetition(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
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

			LuaScriptMgr.Push(L, obj.sync_isNewCompetition);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// The error texts keep the member's exact case: Sync_IsShowEventBtn starts with a capital S,
	/// next to the lowercase sync_isNewCompetition above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Sync_IsShowEventBtn(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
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

			LuaScriptMgr.Push(L, obj.Sync_IsShowEventBtn);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// ChapterStarData, VipAwardActorId, VipGiftPacksState and syncSkill form a run of four
	/// getters, and all four use PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChapterStarData(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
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

			LuaScriptMgr.PushObject(L, obj.ChapterStarData);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VipAwardActorId(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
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

			LuaScriptMgr.PushObject(L, obj.VipAwardActorId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VipGiftPacksState(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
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

			LuaScriptMgr.PushObject(L, obj.VipGiftPacksState);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_syncSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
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

			LuaScriptMgr.PushObject(L, obj.syncSkill);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// UserToken, RoomID, Sign and IsOpenChat return to typed Push, so their overloads depend on
	/// the declared member types.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserToken(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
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

			LuaScriptMgr.Push(L, obj.UserToken);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RoomID(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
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

			LuaScriptMgr.Push(L, obj.RoomID);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Sign(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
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

			LuaScriptMgr.Push(L, obj.Sign);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// As with every getter in this class, it returns 1 after a successful push and 0 after
	/// recording an exception, never more than one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsOpenChat(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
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

			LuaScriptMgr.Push(L, obj.IsOpenChat);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
