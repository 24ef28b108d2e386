/*
 * Lets Lua scripts read members of an NManagerGame object through static callbacks of the
 * LuaCSFunction shape. Each callback takes the object from Lua stack slot 1 and pushes one member
 * value back as its single result. Every callback runs the same steps: fetch and cast the object;
 * if it is null, raise a Lua error whose wording depends on the argument's Lua type; otherwise
 * push the member and return 1. Flag-like and ID-like members go through typed Push overloads, and
 * one of them is converted to int first. The package members go through PushObject. Any .NET
 * exception is handed to SetPendingException, and the callback returns 0 without pushing anything.
 */
using System;
using LuaInterface;

public partial class NManagerGameWrap
{
	/// <summary>
	/// The attribute is what ahead-of-time builds need to let native Lua code call this static
	/// method as a LuaCSFunction. The returned int is the number of values the callback leaves on
	/// the Lua stack for its caller.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasInitGotyeSDK(IntPtr L)
	{
		// The try covers the whole body so that no managed exception unwinds into the native Lua
		// caller; every failure is reported through the catch instead.
		try
		{
			// Stack slot 1 is read as the object whose member is wanted. GetLuaObject maps the Lua
			// value there to a C# object, and the null check below handles the case where it
			// yields none.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// This is a direct cast rather than "as". A non-null object of another class throws
			// InvalidCastException, which lands in the catch and yields 0 results instead of
			// either of the error messages below.
			NManagerGame obj = (NManagerGame)o;

			// A null object leaves nothing to read from, so the callback reports a Lua error
			// instead of pushing a value.
			if (obj == null)
			{
				// The argument's Lua type only picks the wording of the message; both branches
				// raise an error.
				LuaTypes types = LuaDLL.lua_type(L, 1);

			    if (types == LuaTypes.LUA_TTABLE)
			    {
			        // A table in slot 1 that maps to no C# object gets the unknown-member wording.
			        LuaDLL.luaL_error(L, "unknown member name HasInitGotyeSDK");
			    }
			    else 
			    {
			        // Any other Lua type, nil included, gets the nil-index wording.
			        LuaDLL.luaL_error(L, "attempt to index HasInitGotyeSDK on a nil value");
			    }
			}

            // luaL_error raises a Lua error and does not return in standard Lua, so this push is
            // reached only with a non-null obj. Push picks its overload from the declared type of
            // HasInitGotyeSDK.
            LuaScriptMgr.Push(L, obj.HasInitGotyeSDK);
			// Exactly one value was pushed, so one result is reported to Lua.
			return 1;
		}
		catch(Exception e)
		{
			// The exception is stored on the Lua wrapper reached through LuaScriptMgr.Instance
			// rather than thrown across the native boundary; the calling side decides what to do
			// with it.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			// Zero results tells Lua that nothing was pushed, and the member read is abandoned.
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SelectCloisterRank(IntPtr L)
	{
		try
		{
			// Slot 1 is looked up again on every call, so nothing is cached between calls, and
			// each read sees whatever slot 1 maps to at that moment.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

			    if (types == LuaTypes.LUA_TTABLE)
			    {
			        // The member name inside both messages is the only text that differs between
			        // getters. Renaming the C# member means editing these strings by hand to keep
			        // the errors accurate.
			        LuaDLL.luaL_error(L, "unknown member name SelectCloisterRank");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index SelectCloisterRank on a nil value");
			    }
			}

            // SelectCloisterRank goes through the typed Push overload for its declared type,
            // unlike the package getters further down, which use PushObject.
            LuaScriptMgr.Push(L, obj.SelectCloisterRank);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SelectLevelID(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// If slot 1 holds an object of another class, this cast throws before the null check
			// is reached. The caller then gets 0 results and a pending exception, not a Lua error
			// message.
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

            // The value is read from obj at call time and pushed as the single result.
            LuaScriptMgr.Push(L, obj.SelectLevelID);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SelectLevelType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// Same lookup and cast as the other getters; only the member that is read and the
			// conversion before the push differ.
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

            // This is the only getter that converts before pushing. The member is cast to int, so
            // Lua receives a plain number and scripts must compare it against integer values
            // rather than the member's own type.
            LuaScriptMgr.Push(L, (int)obj.SelectLevelType);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			// As in every getter, a failure in the cast or the push ends here with no value on the
			// stack.
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SelectBecomeID(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// The receiver lookup is unchanged; a wrong class in slot 1 again throws here and
			// skips the null branch.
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

            // SelectBecomeID is pushed with the Push overload for its declared type.
            LuaScriptMgr.Push(L, obj.SelectBecomeID);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsOnline(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

			    // The Lua type is taken from the raw stack slot rather than from the object,
			    // because the object is already known to be null at this point.
			    if (types == LuaTypes.LUA_TTABLE)
			    {
			        LuaDLL.luaL_error(L, "unknown member name IsOnline");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index IsOnline on a nil value");
			    }
			}

            // IsOnline is read fresh on each call, so Lua scripts see its current value, not one
            // captured earlier.
            LuaScriptMgr.Push(L, obj.IsOnline);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsInGame(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// Like the others, this getter depends on slot 1 holding the NManagerGame instance; no
			// other argument is read.
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

			    if (types == LuaTypes.LUA_TTABLE)
			    {
			        LuaDLL.luaL_error(L, "unknown member name IsInGame");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index IsInGame on a nil value");
			    }
			}

            // IsInGame goes through a typed Push overload and counts as the single result returned
            // below.
            LuaScriptMgr.Push(L, obj.IsInGame);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsBreak(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				// Reached only when obj is null. The stack still holds the original argument, so
				// its type can be inspected.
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

            // IsBreak is pushed only on the non-null path; the error branch above does not return
            // to this line.
            LuaScriptMgr.Push(L, obj.IsBreak);
			return 1;
		}
		catch(Exception e)
		{
			// A failing cast or push for IsBreak is recorded as pending, not raised directly into
			// Lua.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoAttack(IntPtr L)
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

            // AutoAttack is pushed with the Push overload chosen at compile time from its declared
            // type.
            LuaScriptMgr.Push(L, obj.AutoAttack);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SpeedUp(IntPtr L)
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

            // SpeedUp follows the same typed push and returns one result.
            LuaScriptMgr.Push(L, obj.SpeedUp);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GamePackage(IntPtr L)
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
			        LuaDLL.luaL_error(L, "unknown member name GamePackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index GamePackage on a nil value");
			    }
			}

            // From here on, members go through PushObject, the generic object path, rather than a
            // typed Push overload. A null member is passed to PushObject as is; this getter adds
            // no check of its own.
            LuaScriptMgr.PushObject(L, obj.GamePackage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RankPackage(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// The null test applies only to the NManagerGame instance; the package member read
			// after it is never checked here.
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

			    if (types == LuaTypes.LUA_TTABLE)
			    {
			        LuaDLL.luaL_error(L, "unknown member name RankPackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index RankPackage on a nil value");
			    }
			}

            // RankPackage is handed to PushObject and becomes the single Lua result.
            LuaScriptMgr.PushObject(L, obj.RankPackage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GuildPackage(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// Stack slot 1 is the only input; the key or name used on the Lua side is not read,
			// since each getter is bound to one member.
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

			    if (types == LuaTypes.LUA_TTABLE)
			    {
			        LuaDLL.luaL_error(L, "unknown member name GuildPackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index GuildPackage on a nil value");
			    }
			}

            // GuildPackage goes to Lua through PushObject, like every package member in this file.
            LuaScriptMgr.PushObject(L, obj.GuildPackage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CardInfoPackage(IntPtr L)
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
			        // The name in this message must match the member that is pushed below, or Lua
			        // errors will point at the wrong field.
			        LuaDLL.luaL_error(L, "unknown member name CardInfoPackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index CardInfoPackage on a nil value");
			    }
			}

            // CardInfoPackage is pushed through PushObject; one value is left on the stack.
            LuaScriptMgr.PushObject(L, obj.CardInfoPackage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RunePackage(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// A wrong class in slot 1 throws here, before any message is chosen, and ends in the
			// catch with 0 results.
			NManagerGame obj = (NManagerGame)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

			    if (types == LuaTypes.LUA_TTABLE)
			    {
			        LuaDLL.luaL_error(L, "unknown member name RunePackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index RunePackage on a nil value");
			    }
			}

            // RunePackage is pushed through the generic object path.
            LuaScriptMgr.PushObject(L, obj.RunePackage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BecomePackage(IntPtr L)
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
			        LuaDLL.luaL_error(L, "unknown member name BecomePackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index BecomePackage on a nil value");
			    }
			}

            // BecomePackage is read from obj only after the null branch, so a null receiver never
            // reaches this read through normal control flow.
            LuaScriptMgr.PushObject(L, obj.BecomePackage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Trialpackage(IntPtr L)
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
			        // The lowercase p in Trialpackage is kept both in the member access and in the
			        // messages, so both must change together.
			        LuaDLL.luaL_error(L, "unknown member name Trialpackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index Trialpackage on a nil value");
			    }
			}

            // Trialpackage is pushed as an object; the spelling must match the NManagerGame member
            // exactly or this will not compile.
            LuaScriptMgr.PushObject(L, obj.Trialpackage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActivityPackage(IntPtr L)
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
			        LuaDLL.luaL_error(L, "unknown member name ActivityPackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index ActivityPackage on a nil value");
			    }
			}

            // ActivityPackage is pushed through PushObject and reported as one result.
            LuaScriptMgr.PushObject(L, obj.ActivityPackage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LottoPackage(IntPtr L)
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
			        LuaDLL.luaL_error(L, "unknown member name LottoPackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index LottoPackage on a nil value");
			    }
			}

            // LottoPackage is pushed on the success path; any exception from the read goes to the
            // catch instead.
            LuaScriptMgr.PushObject(L, obj.LottoPackage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StarAwardPackage(IntPtr L)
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
			        LuaDLL.luaL_error(L, "unknown member name StarAwardPackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index StarAwardPackage on a nil value");
			    }
			}

            // StarAwardPackage follows the same PushObject path as the other package members.
            LuaScriptMgr.PushObject(L, obj.StarAwardPackage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PataPackage(IntPtr L)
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
			        LuaDLL.luaL_error(L, "unknown member name PataPackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index PataPackage on a nil value");
			    }
			}

            // PataPackage is pushed through PushObject, and the getter returns one result.
            LuaScriptMgr.PushObject(L, obj.PataPackage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MailPackage(IntPtr L)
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
			        LuaDLL.luaL_error(L, "unknown member name MailPackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index MailPackage on a nil value");
			    }
			}

            // MailPackage is read at call time and pushed as an object.
            LuaScriptMgr.PushObject(L, obj.MailPackage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rmbChangeGoldPackage(IntPtr L)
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
			        // The name keeps its lowercase first letter in both messages, matching the
			        // member read below.
			        LuaDLL.luaL_error(L, "unknown member name rmbChangeGoldPackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index rmbChangeGoldPackage on a nil value");
			    }
			}

            // rmbChangeGoldPackage is pushed through the generic object path like the other
            // packages.
            LuaScriptMgr.PushObject(L, obj.rmbChangeGoldPackage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ProductPackage(IntPtr L)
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
			        LuaDLL.luaL_error(L, "unknown member name ProductPackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index ProductPackage on a nil value");
			    }
			}

            // ProductPackage is pushed through PushObject and leaves one value on the stack.
            LuaScriptMgr.PushObject(L, obj.ProductPackage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StuffInfoPackage(IntPtr L)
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
			        LuaDLL.luaL_error(L, "unknown member name StuffInfoPackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index StuffInfoPackage on a nil value");
			    }
			}

            // StuffInfoPackage follows the same object push and returns 1.
            LuaScriptMgr.PushObject(L, obj.StuffInfoPackage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CompetionPackage(IntPtr L)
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
			        // CompetionPackage is spelled identically in the messages and the member
			        // access, so a rename touches both.
			        LuaDLL.luaL_error(L, "unknown member name CompetionPackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index CompetionPackage on a nil value");
			    }
			}

            // CompetionPackage is pushed through PushObject.
            LuaScriptMgr.PushObject(L, obj.CompetionPackage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AwardsPackage(IntPtr L)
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
			        LuaDLL.luaL_error(L, "unknown member name AwardsPackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index AwardsPackage on a nil value");
			    }
			}

            // AwardsPackage is pushed as an object and reported as a single result.
            LuaScriptMgr.PushObject(L, obj.AwardsPackage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SignInPackage(IntPtr L)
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
			        LuaDLL.luaL_error(L, "unknown member name SignInPackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index SignInPackage on a nil value");
			    }
			}

            // SignInPackage is pushed through the same generic object path.
            LuaScriptMgr.PushObject(L, obj.SignInPackage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VipShopPackage(IntPtr L)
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
			        LuaDLL.luaL_error(L, "unknown member name VipShopPackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index VipShopPackage on a nil value");
			    }
			}

            // VipShopPackage is pushed through PushObject; only the member read differs from the
            // neighbouring getters.
            LuaScriptMgr.PushObject(L, obj.VipShopPackage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LevelInfoPackage(IntPtr L)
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
			        LuaDLL.luaL_error(L, "unknown member name LevelInfoPackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index LevelInfoPackage on a nil value");
			    }
			}

            // LevelInfoPackage is pushed as the single result.
            LuaScriptMgr.PushObject(L, obj.LevelInfoPackage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LevelElitePackage(IntPtr L)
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
			        LuaDLL.luaL_error(L, "unknown member name LevelElitePackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index LevelElitePackage on a nil value");
			    }
			}

            // LevelElitePackage is pushed through PushObject like the other package members.
            LuaScriptMgr.PushObject(L, obj.LevelElitePackage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CloisterPackage(IntPtr L)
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
			        LuaDLL.luaL_error(L, "unknown member name CloisterPackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index CloisterPackage on a nil value");
			    }
			}

            // CloisterPackage is pushed on the non-null path only.
            LuaScriptMgr.PushObject(L, obj.CloisterPackage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TalentPackage(IntPtr L)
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
			        LuaDLL.luaL_error(L, "unknown member name TalentPackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index TalentPackage on a nil value");
			    }
			}

            // TalentPackage is read after the receiver check and pushed as an object.
            LuaScriptMgr.PushObject(L, obj.TalentPackage);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JunglingPackage(IntPtr L)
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
			        LuaDLL.luaL_error(L, "unknown member name JunglingPackage");
			    }
			    else 
			    {
			        LuaDLL.luaL_error(L, "attempt to index JunglingPackage on a nil value");
			    }
			}

            // JunglingPackage is pushed through PushObject, the last of the package getters in
            // this class part.
            LuaScriptMgr.PushObject(L, obj.JunglingPackage);
			return 1;
		}
		catch(Exception e)
		{
			// Any exception here follows the same pending-exception route as every other getter in
			// this file, returning 0 with nothing pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
