/*
 * Exposes NSysActivityList objects to Lua scripts through the LuaInterface binding layer. Register
 * builds a table of callable methods and a table of member accessors, then hands both to
 * LuaScriptMgr.RegisterLib under the Lua name "NSysActivityList", with NDataElement given as the
 * base type. Each accessor and each wrapped instance method is a static callback. It reads its
 * arguments from the Lua stack by position, forwards them to the wrapped object, pushes any result
 * and returns how many values it pushed. A bad target raises a Lua error through luaL_error, while
 * .NET exceptions are caught and recorded with SetPendingException before returning 0. Apart from
 * the cached Type in classType, the class keeps no state between calls.
 */
using System;
using LuaInterface;

public class NSysActivityListWrap
{
	/// <summary>
	/// Publishes the binding into the Lua state L. Both tables must be fully built before
	/// RegisterLib is called, because RegisterLib receives them together with the wrapped type and
	/// its base type in one call.
	/// </summary>
	public static void Register(IntPtr L)
    {
		// Lua-visible method names mapped to callbacks. "New" maps to the constructor callback and
		// "GetClassType" to the cached Type. The other four forward to instance methods of the
		// same name on NSysActivityList.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("AwardCountByIndex", AwardCountByIndex),
			new LuaMethod("HasAwardExp", HasAwardExp),
			new LuaMethod("GetExpReward", GetExpReward),
			new LuaMethod("GetRewardExpectExp", GetRewardExpectExp),
			new LuaMethod("New", _CreateNSysActivityList),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible member name with a getter and an optional setter. A null
		// setter, as used for SortLine, the four time members, AwardList and ReplaceExpReward,
		// means no write callback is registered for that member here.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("UIIcon", get_UIIcon, set_UIIcon),
			new LuaField("EventName", get_EventName, set_EventName),
			new LuaField("SortLine", get_SortLine, null),
			new LuaField("EventDescription", get_EventDescription, set_EventDescription),
			new LuaField("PrvSysLevelId", get_PrvSysLevelId, set_PrvSysLevelId),
			new LuaField("PreUserRank", get_PreUserRank, set_PreUserRank),
			new LuaField("PreSysActivityID", get_PreSysActivityID, set_PreSysActivityID),
			new LuaField("Type", get_Type, set_Type),
			new LuaField("SubType", get_SubType, set_SubType),
			new LuaField("GoldId", get_GoldId, set_GoldId),
			new LuaField("Target", get_Target, set_Target),
			new LuaField("StartTime", get_StartTime, null),
			new LuaField("EndTime", get_EndTime, null),
			new LuaField("DayStartTime", get_DayStartTime, null),
			new LuaField("DayEndTime", get_DayEndTime, null),
			new LuaField("AwardList", get_AwardList, null),
			new LuaField("ReplaceExpReward", get_ReplaceExpReward, null),
		};

		// The final argument registers NDataElement as the base type of the NSysActivityList
		// library.
		LuaScriptMgr.RegisterLib(L, "NSysActivityList", typeof(NSysActivityList), regs, fields, typeof(NDataElement));
	}
	
	/// <summary>
	/// The attribute marks the method as a LuaCSFunction callback that native Lua code can invoke,
	/// which ahead-of-time compiled runtimes need in order to produce a callable entry point.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNSysActivityList(IntPtr L)
	{
		// lua_gettop returns the number of values on the stack, which here equals the number of
		// arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only the no-argument form is accepted. NSysActivityList.New(nil) still counts one
		// argument and takes the error branch.
		if (count == 0)
		{
			NSysActivityList obj = new NSysActivityList();
			// PushObject hands the new instance to Lua, so later member reads, writes and method
			// calls on it arrive at the callbacks below. Returning 1 tells Lua that one result was
			// pushed.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NSysActivityList.New");
		}

		return 0;
	}
	
	/// <summary>
	/// Stored once for the class, so every call to GetClassType pushes this same Type object.
	/// </summary>
	static Type classType = typeof(NSysActivityList);

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Ignores any arguments and returns the Type of NSysActivityList as a single value.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	/// <summary>
	/// Every getter follows this pattern. Stack slot 1 holds the value being indexed, and it is
	/// converted and cast to NSysActivityList. If the result is null, the error text depends on
	/// what slot 1 holds: a plain Lua table gets "unknown member name", and anything else, such as
	/// nil, gets "attempt to index ... on a nil value".
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UIIcon(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			// If slot 1 maps to a .NET object of some other type, this cast throws
			// InvalidCastException. The catch block below records that as a pending exception, so
			// no luaL_error message is produced.
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				// lua_type is consulted only in the null case, to choose between the two error
				// texts.
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name UIIcon");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index UIIcon on a nil value");
				}
			}
			
			// The Push overload is picked from the static type of UIIcon. One value is pushed, so
			// the getter returns 1.
			LuaScriptMgr.Push(L, obj.UIIcon);
			return 1;
		}
		catch(Exception e)
		{
			// The exception is recorded on the interpreter through SetPendingException instead of
			// propagating out of the callback into Lua's native code. Returning 0 means nothing
			// was pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Same pattern as get_UIIcon. The member name in both error texts matches the name registered
	/// in Register, so script errors name the member that was accessed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EventName(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name EventName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index EventName on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.EventName);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// SortLine has no setter in the field table, so this getter is its only registered callback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SortLine(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SortLine");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SortLine on a nil value");
				}
			}
			
			// Push overload chosen from the static type of SortLine.
			LuaScriptMgr.Push(L, obj.SortLine);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Getter counterpart of set_EventDescription, which writes a string taken from slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EventDescription(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name EventDescription");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index EventDescription on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.EventDescription);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Getter counterpart of set_PrvSysLevelId, which stores an int truncated from the Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PrvSysLevelId(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name PrvSysLevelId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index PrvSysLevelId on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.PrvSysLevelId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Reads PreUserRank. The matching setter truncates assigned numbers to int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PreUserRank(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name PreUserRank");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index PreUserRank on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.PreUserRank);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Reads PreSysActivityID. The matching setter truncates assigned numbers to int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PreSysActivityID(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name PreSysActivityID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index PreSysActivityID on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.PreSysActivityID);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Reads the activity's own Type member, not the .NET type. The .NET type is served by
	/// classType through GetClassType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Type");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.Type);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Reads SubType, which is writable from Lua through set_SubType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SubType(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SubType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SubType on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.SubType);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Reads GoldId. Assigning to it from Lua goes through set_GoldId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GoldId(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GoldId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GoldId on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.GoldId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Reads Target. Assigning to it from Lua goes through set_Target.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Target(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Target");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Target on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.Target);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// StartTime, EndTime, DayStartTime and DayEndTime are registered without setters, so Lua can
	/// read them through these getters but no write callback exists for them here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StartTime(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name StartTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index StartTime on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.StartTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Read-only getter for EndTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EndTime(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name EndTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index EndTime on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.EndTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Read-only getter for DayStartTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DayStartTime(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name DayStartTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index DayStartTime on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.DayStartTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Read-only getter for DayEndTime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DayEndTime(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name DayEndTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index DayEndTime on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.DayEndTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// AwardList is read-only from Lua. Unlike the scalar getters, it pushes its value through
	/// PushObject, the general object path, instead of a typed Push overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AwardList(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AwardList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AwardList on a nil value");
				}
			}
			
			// The AwardList value itself is pushed as an object.
			LuaScriptMgr.PushObject(L, obj.AwardList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// ReplaceExpReward is read-only and, like AwardList, is pushed through PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ReplaceExpReward(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ReplaceExpReward");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ReplaceExpReward on a nil value");
				}
			}
			
			LuaScriptMgr.PushObject(L, obj.ReplaceExpReward);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Every setter follows this pattern. A Lua assignment obj.Member = v places the object in slot
	/// 1, the member name in slot 2 and the value v in slot 3, so the new value is read from index
	/// 3. Setters return 0 because an assignment yields no values to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UIIcon(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name UIIcon");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index UIIcon on a nil value");
				}
			}
			
			// GetString reads slot 3 as a string for UIIcon.
			obj.UIIcon = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// String setter. It uses the same slot layout as set_UIIcon.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EventName(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name EventName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index EventName on a nil value");
				}
			}
			
			obj.EventName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// String setter for EventDescription, reading the assigned value from slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EventDescription(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name EventDescription");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index EventDescription on a nil value");
				}
			}
			
			obj.EventDescription = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Numeric setter. Lua numbers arrive as doubles and are narrowed to int before being stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PrvSysLevelId(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name PrvSysLevelId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index PrvSysLevelId on a nil value");
				}
			}
			
			// The (int) cast truncates toward zero, so assigning 3.9 stores 3 and assigning -2.5
			// stores -2.
			obj.PrvSysLevelId = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Numeric setter for PreUserRank, with the same truncation as set_PrvSysLevelId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PreUserRank(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name PreUserRank");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index PreUserRank on a nil value");
				}
			}
			
			// A fractional rank such as 4.99 is stored as 4.
			obj.PreUserRank = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Numeric setter for PreSysActivityID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PreSysActivityID(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name PreSysActivityID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index PreSysActivityID on a nil value");
				}
			}
			
			// Truncated to int, so 12.7 stores 12.
			obj.PreSysActivityID = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Writes the activity's Type member. This is unrelated to classType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Type(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Type");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
				}
			}
			
			// Truncates the Lua number toward zero before storing it in Type.
			obj.Type = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Numeric setter for SubType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SubType(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SubType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SubType on a nil value");
				}
			}
			
			// Truncated to int, as with the other numeric setters.
			obj.SubType = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Numeric setter for GoldId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GoldId(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GoldId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GoldId on a nil value");
				}
			}
			
			// Truncated to int before assignment.
			obj.GoldId = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Numeric setter for Target.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Target(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysActivityList obj = (NSysActivityList)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Target");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Target on a nil value");
				}
			}
			
			// Truncated to int, so a target of 10.5 stores 10.
			obj.Target = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Wraps an instance method meant to be called with colon syntax, obj:AwardCountByIndex(i). In
	/// that form slot 1 is the receiver and slot 2 is the index.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AwardCountByIndex(IntPtr L)
	{
		try
		{
			// Requires exactly two stack values. A dot-syntax call obj.AwardCountByIndex(2) passes
			// only one value, so it fails this check and the failure goes to the catch block.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Fetches the receiver from slot 1 and passes the type name "NSysActivityList" along
			// with it.
			NSysActivityList obj = (NSysActivityList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysActivityList");
			// The index is truncated toward zero, so 1.9 becomes 1 before it reaches
			// AwardCountByIndex.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.AwardCountByIndex(arg0);
			// The int count is pushed as one Lua number.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Takes only the receiver. A call with any extra argument fails CheckArgsCount(L, 1).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasAwardExp(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NSysActivityList obj = (NSysActivityList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysActivityList");
			bool o = obj.HasAwardExp();
			// The bool result is pushed as a single value.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Takes only the receiver and returns the NRewardItemData produced by GetExpReward.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetExpReward(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NSysActivityList obj = (NSysActivityList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysActivityList");
			NRewardItemData o = obj.GetExpReward();
			// The reward object is pushed through PushObject, as AwardList is.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Takes only the receiver and returns the ArrayList produced by GetRewardExpectExp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRewardExpectExp(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NSysActivityList obj = (NSysActivityList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysActivityList");
			System.Collections.ArrayList o = obj.GetRewardExpectExp();
			// The ArrayList is pushed through PushObject. Returning 1 reports one value pushed.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
