/*
 * Exposes ActivityItemInfo to Lua scripts. Register builds two tables and hands both to
 * LuaScriptMgr.RegisterLib under the Lua name ActivityItemInfo: one of callable methods (a
 * parameterless New, a type lookup, CanGotReward and AddBehaviorCount) and one of nine property
 * accessors. Every callback takes the Lua state pointer, finds the object in stack slot 1, reads
 * any inputs from the following slots, and returns how many values it pushed back. All getters and
 * setters follow one pattern: fetch the object, raise a Lua error when it is missing, then read or
 * write one property. Exceptions thrown inside a callback are stored as pending on the Lua
 * instance instead of propagating to the native caller.
 */
using System;
using LuaInterface;

public class ActivityItemInfoWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes, so every call hands Lua the same Type object.
	/// </summary>
	private static Type classType = typeof(ActivityItemInfo);

	/// <summary>
	/// Must run against a live Lua state before scripts can reach ActivityItemInfo; the strings
	/// below are the names Lua code sees, so renaming one changes the script-facing name while the
	/// C# member keeps its own.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// New maps to _CreateActivityItemInfo, so Lua code writes ActivityItemInfo.New() to build
		// an instance.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("CanGotReward", CanGotReward),
			new LuaMethod("AddBehaviorCount", AddBehaviorCount),
			new LuaMethod("New", _CreateActivityItemInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a getter with a setter, and all nine have both, so every property is
		// writable from Lua as well as readable.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Id", get_Id, set_Id),
			new LuaField("ActivityType", get_ActivityType, set_ActivityType),
			new LuaField("StartTime", get_StartTime, set_StartTime),
			new LuaField("EndTime", get_EndTime, set_EndTime),
			new LuaField("TargetCount", get_TargetCount, set_TargetCount),
			new LuaField("CurrentCount", get_CurrentCount, set_CurrentCount),
			new LuaField("GoldId", get_GoldId, set_GoldId),
			new LuaField("Rewards", get_Rewards, set_Rewards),
			new LuaField("IsGotReward", get_IsGotReward, set_IsGotReward),
		};

		// System.Object is passed as the parent type for the registered library.
		LuaScriptMgr.RegisterLib(L, "ActivityItemInfo", typeof(ActivityItemInfo), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// The attribute marks this static method as a LuaCSFunction callback that native Lua code
	/// invokes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateActivityItemInfo(IntPtr L)
	{
		// lua_gettop returns the number of values on the stack, which is the number of arguments
		// New received; only zero is accepted, so New(5) takes the error branch.
		int count = LuaDLL.lua_gettop(L);

	    if (count == 0)
		{
			ActivityItemInfo obj = new ActivityItemInfo();
			// Returns 1 because exactly one value, the new object, was pushed for the caller.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// luaL_error raises a Lua error carrying this message; returning 0 means no results
			// are pushed.
			LuaDLL.luaL_error(L, "invalid arguments to method: ActivityItemInfo.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// One pushed value, hence return 1.
		LuaScriptMgr.Push(L, classType);        
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		try
		{
			// Slot 1 holds the object being indexed.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// The cast lets null through unchanged, so a missing object reaches the check below. A
			// non-null value of another type throws InvalidCastException and lands in the catch.
			ActivityItemInfo obj = (ActivityItemInfo)o;

			if (obj == null)
			{
				// The Lua type of slot 1 chooses the message. A Lua table means the key is not a
				// known member; any other type gets the nil-value message.
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Id");
				else
					LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}

			// The property value is the single result, hence return 1.
			LuaScriptMgr.Push(L, obj.Id);
			return 1;
		}
		catch (Exception e)
		{
			// The exception is recorded as pending on the Lua instance rather than allowed to
			// escape through the native caller, and 0 results are pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActivityType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ActivityItemInfo obj = (ActivityItemInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name ActivityType");
				else
					LuaDLL.luaL_error(L, "attempt to index ActivityType on a nil value");
			}

			// Same checks as get_Id; only the property read differs.
			LuaScriptMgr.Push(L, obj.ActivityType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StartTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ActivityItemInfo obj = (ActivityItemInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name StartTime");
				else
					LuaDLL.luaL_error(L, "attempt to index StartTime on a nil value");
			}

			LuaScriptMgr.Push(L, obj.StartTime);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EndTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ActivityItemInfo obj = (ActivityItemInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name EndTime");
				else
					LuaDLL.luaL_error(L, "attempt to index EndTime on a nil value");
			}

			LuaScriptMgr.Push(L, obj.EndTime);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TargetCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ActivityItemInfo obj = (ActivityItemInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name TargetCount");
				else
					LuaDLL.luaL_error(L, "attempt to index TargetCount on a nil value");
			}

			LuaScriptMgr.Push(L, obj.TargetCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ActivityItemInfo obj = (ActivityItemInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name CurrentCount");
				else
					LuaDLL.luaL_error(L, "attempt to index CurrentCount on a nil value");
			}

			LuaScriptMgr.Push(L, obj.CurrentCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GoldId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ActivityItemInfo obj = (ActivityItemInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name GoldId");
				else
					LuaDLL.luaL_error(L, "attempt to index GoldId on a nil value");
			}

			LuaScriptMgr.Push(L, obj.GoldId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Rewards(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ActivityItemInfo obj = (ActivityItemInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Rewards");
				else
					LuaDLL.luaL_error(L, "attempt to index Rewards on a nil value");
			}

			// Rewards is pushed with PushObject, the same call New uses for a C# instance, while
			// the number and boolean properties go through Push.
			LuaScriptMgr.PushObject(L, obj.Rewards);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsGotReward(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ActivityItemInfo obj = (ActivityItemInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name IsGotReward");
				else
					LuaDLL.luaL_error(L, "attempt to index IsGotReward on a nil value");
			}

			// The boolean flag uses Push, like the numeric properties.
			LuaScriptMgr.Push(L, obj.IsGotReward);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		try
		{
			// Setters take the target object from slot 1 and the new value from slot 3; slot 2 is
			// not read.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ActivityItemInfo obj = (ActivityItemInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Id");
				else
					LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}

			// If the fetched number carries a fraction, the (int) cast truncates toward zero, so
			// 4.9 stores 4 and -4.9 stores -4. Returning 0 means the assignment yields no Lua
			// values.
			obj.Id = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ActivityType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ActivityItemInfo obj = (ActivityItemInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name ActivityType");
				else
					LuaDLL.luaL_error(L, "attempt to index ActivityType on a nil value");
			}

			// Same truncating int cast as Id.
			obj.ActivityType = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StartTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ActivityItemInfo obj = (ActivityItemInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name StartTime");
				else
					LuaDLL.luaL_error(L, "attempt to index StartTime on a nil value");
			}

			// StartTime goes through the same int cast, so only whole values are kept.
			obj.StartTime = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EndTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ActivityItemInfo obj = (ActivityItemInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name EndTime");
				else
					LuaDLL.luaL_error(L, "attempt to index EndTime on a nil value");
			}

			obj.EndTime = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TargetCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ActivityItemInfo obj = (ActivityItemInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name TargetCount");
				else
					LuaDLL.luaL_error(L, "attempt to index TargetCount on a nil value");
			}

			// TargetCount is truncated to int the same way.
			obj.TargetCount = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurrentCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ActivityItemInfo obj = (ActivityItemInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name CurrentCount");
				else
					LuaDLL.luaL_error(L, "attempt to index CurrentCount on a nil value");
			}

			// CurrentCount is written directly and is not compared against TargetCount here.
			obj.CurrentCount = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GoldId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ActivityItemInfo obj = (ActivityItemInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name GoldId");
				else
					LuaDLL.luaL_error(L, "attempt to index GoldId on a nil value");
			}

			obj.GoldId = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Rewards(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ActivityItemInfo obj = (ActivityItemInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Rewards");
				else
					LuaDLL.luaL_error(L, "attempt to index Rewards on a nil value");
			}

			// Slot 3 is fetched through GetNetObject with ArrayList as the expected type and then
			// cast. A non-null result of another type throws InvalidCastException, which the catch
			// turns into a pending exception.
			obj.Rewards = (System.Collections.ArrayList)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.ArrayList));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsGotReward(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			ActivityItemInfo obj = (ActivityItemInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name IsGotReward");
				else
					LuaDLL.luaL_error(L, "attempt to index IsGotReward on a nil value");
			}

			// GetBoolean reads the flag from slot 3, and no numeric cast is involved, unlike the
			// other setters.
			obj.IsGotReward = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CanGotReward(IntPtr L)
	{
		try
		{
			// The count includes the receiver in slot 1, so Lua calls this with no further
			// arguments, e.g. item:CanGotReward().
			LuaScriptMgr.CheckArgsCount(L, 1);
			// GetNetObjectSelf fetches the receiver from slot 1, with the type name passed
			// alongside it.
			ActivityItemInfo obj = (ActivityItemInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "ActivityItemInfo");
			bool o = obj.CanGotReward();
			// The bool result is the only value returned to Lua.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddBehaviorCount(IntPtr L)
	{
		try
		{
			// Two slots: the receiver and one NIntent argument, as in
			// item:AddBehaviorCount(intent).
			LuaScriptMgr.CheckArgsCount(L, 2);
			ActivityItemInfo obj = (ActivityItemInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "ActivityItemInfo");
			// A non-null slot-2 value of another type fails this cast and is handled by the catch.
			NIntent arg0 = (NIntent)LuaScriptMgr.GetNetObject(L, 2, typeof(NIntent));
			bool o = obj.AddBehaviorCount(arg0);
			// The bool returned by AddBehaviorCount is pushed as the single result.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
