#pragma warning disable 618

using System;
using System.Collections;
using LuaInterface;

public class NSysAutoJunglingWrap
{
	public NSysAutoJunglingWrap () {} 
	
	/// <summary>
	/// Type object that GetClassType pushes to Lua.
	/// </summary>
	private static Type classType = typeof(NSysAutoJungling);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateNSysAutoJungling),
			new LuaMethod("GetClassType", GetClassType),
		};
		
		// Each entry binds the name scripts use to a getter and a setter. Award is set as an
		// ArrayList and Resource as a string; the other eight setters store int-cast numbers.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Award", get_Award, set_Award),
			new LuaField("JunglingID", get_JunglingID, set_JunglingID),
			new LuaField("JunglingType", get_JunglingType, set_JunglingType),
			new LuaField("FightNumUp", get_FightNumUp, set_FightNumUp),
			new LuaField("FightNumDown", get_FightNumDown, set_FightNumDown),
			new LuaField("FightNumRecommend", get_FightNumRecommend, set_FightNumRecommend),
			new LuaField("Resource", get_Resource, set_Resource),
			new LuaField("AwardPercent", get_AwardPercent, set_AwardPercent),
			new LuaField("RankLimit", get_RankLimit, set_RankLimit),
			new LuaField("Level", get_Level, set_Level),
		};
		
		// NSysAutoJunglingList registers NData<NSysAutoJungling>, but this library passes
		// NDataElement as the related type.
		LuaScriptMgr.RegisterLib(L, "NSysAutoJungling", typeof(NSysAutoJungling), regs, fields, typeof(NDataElement));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNSysAutoJungling(IntPtr L)
	{
		// Only a call with no stack values builds an object; New with any argument, or a colon
		// call that passes the receiver, takes the error branch.
		int count = LuaDLL.lua_gettop(L);
		
		if (count == 0)
		{
			NSysAutoJungling obj = new NSysAutoJungling();
			// The new object is pushed and returned as the single result.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NSysAutoJungling.New");
		}
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns the Type object itself, not an NSysAutoJungling instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Award(IntPtr L)
	{
		// o is declared before the try, so it is in scope for the whole method, though only the
		// try block uses it.
		object o = null;
		
		try
		{
			// GetLuaObject returns the C# object behind slot 1. The cast leaves null as null but
			// throws InvalidCastException for an object of another type, which the catch block
			// handles.
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysAutoJungling obj = (NSysAutoJungling)o;
			
			// Null means slot 1 held no wrapped instance: a plain Lua table gets the
			// unknown-member message, and anything else, nil included, gets the nil-value message.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					// luaL_error raises a Lua error carrying this message.
					LuaDLL.luaL_error(L, "unknown member name Award");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Award on a nil value");
				}
			}
			
			// Award goes through PushObject as an object reference, unlike the numeric and string
			// members, which use Push.
			LuaScriptMgr.PushObject(L, obj.Award);
			return 1;
		}			
		catch(Exception e)
		{
			// An exception, whether from the cast or from reading the property, is stored as
			// pending, and the callback returns no values.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JunglingID(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysAutoJungling obj = (NSysAutoJungling)o;
			
			// Same guard as get_Award; only the member name in the two messages differs.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name JunglingID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index JunglingID on a nil value");
				}
			}
			
			// Returning 1 reports the single pushed value as the call's result.
			LuaScriptMgr.Push(L, obj.JunglingID);
			return 1;
		}			
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JunglingType(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysAutoJungling obj = (NSysAutoJungling)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name JunglingType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index JunglingType on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.JunglingType);
			return 1;
		}			
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightNumUp(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysAutoJungling obj = (NSysAutoJungling)o;
			
			// Each getter repeats this guard instead of sharing a helper, so a new member needs
			// its own copy with its own name in both messages.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name FightNumUp");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index FightNumUp on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.FightNumUp);
			return 1;
		}			
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightNumDown(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysAutoJungling obj = (NSysAutoJungling)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name FightNumDown");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index FightNumDown on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.FightNumDown);
			return 1;
		}			
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightNumRecommend(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysAutoJungling obj = (NSysAutoJungling)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name FightNumRecommend");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index FightNumRecommend on a nil value");
				}
			}
			
			// FightNumRecommend is read without reference to FightNumUp or FightNumDown; any
			// relation between them is left to the caller.
			LuaScriptMgr.Push(L, obj.FightNumRecommend);
			return 1;
		}			
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Resource(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysAutoJungling obj = (NSysAutoJungling)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Resource");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Resource on a nil value");
				}
			}
			
			// Resource goes out with Push rather than PushObject, like the numeric members.
			LuaScriptMgr.Push(L, obj.Resource);
			return 1;
		}			
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AwardPercent(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysAutoJungling obj = (NSysAutoJungling)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AwardPercent");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AwardPercent on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.AwardPercent);
			return 1;
		}			
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RankLimit(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysAutoJungling obj = (NSysAutoJungling)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name RankLimit");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index RankLimit on a nil value");
				}
			}
			
			// Any exception here, such as one thrown by the RankLimit property itself, ends in the
			// catch below.
			LuaScriptMgr.Push(L, obj.RankLimit);
			return 1;
		}			
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Level(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysAutoJungling obj = (NSysAutoJungling)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Level");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
				}
			}
			
			// Level is the last getter; the setters below follow the same member order.
			LuaScriptMgr.Push(L, obj.Level);
			return 1;
		}			
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Award(IntPtr L)
	{
		object o = null;
		
		try
		{
			// Setters resolve the object exactly as the getters do, with the same two error
			// messages.
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysAutoJungling obj = (NSysAutoJungling)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Award");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Award on a nil value");
				}
			}
			
			// The new value sits in slot 3, after the object in slot 1; slot 2 is not read.
			// GetNetObject retrieves it as an ArrayList, and returning 0 gives the assignment no
			// Lua result.
			obj.Award = (System.Collections.ArrayList)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.ArrayList));
			return 0;
		}			
		catch(Exception e)
		{
			// If the throw happens before the assignment, Award keeps its previous value.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_JunglingID(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysAutoJungling obj = (NSysAutoJungling)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name JunglingID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index JunglingID on a nil value");
				}
			}
			
			// If GetNumber yields a fractional value, the int cast truncates toward zero: 7.9 is
			// stored as 7 and -7.9 as -7.
			obj.JunglingID = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}			
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_JunglingType(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysAutoJungling obj = (NSysAutoJungling)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name JunglingType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index JunglingType on a nil value");
				}
			}
			
			// JunglingType gets the same int cast; no check against a set of known types is made
			// here.
			obj.JunglingType = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}			
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FightNumUp(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysAutoJungling obj = (NSysAutoJungling)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name FightNumUp");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index FightNumUp on a nil value");
				}
			}
			
			// No ordering between FightNumUp and FightNumDown is enforced here; each setter stores
			// its value alone.
			obj.FightNumUp = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}			
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FightNumDown(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysAutoJungling obj = (NSysAutoJungling)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name FightNumDown");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index FightNumDown on a nil value");
				}
			}
			
			// Stored independently of FightNumUp, so a down value above the up value is accepted
			// as given.
			obj.FightNumDown = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}			
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FightNumRecommend(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysAutoJungling obj = (NSysAutoJungling)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name FightNumRecommend");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index FightNumRecommend on a nil value");
				}
			}
			
			// Stored with the same truncating cast and without comparing it to FightNumUp or
			// FightNumDown.
			obj.FightNumRecommend = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}			
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Resource(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysAutoJungling obj = (NSysAutoJungling)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Resource");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Resource on a nil value");
				}
			}
			
			// Resource is read from slot 3 with GetString, as the one string member.
			obj.Resource = LuaScriptMgr.GetString(L, 3);
			return 0;
		}			
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AwardPercent(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysAutoJungling obj = (NSysAutoJungling)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AwardPercent");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AwardPercent on a nil value");
				}
			}
			
			// Stored as the cast int with no range check, so values below 0 or above 100 are kept
			// as given.
			obj.AwardPercent = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}			
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RankLimit(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysAutoJungling obj = (NSysAutoJungling)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name RankLimit");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index RankLimit on a nil value");
				}
			}
			
			// RankLimit takes the truncated number as is; a limit of 0 or a negative one is not
			// rejected here.
			obj.RankLimit = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}			
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Level(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysAutoJungling obj = (NSysAutoJungling)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Level");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
				}
			}
			
			// Level is stored with the same int cast from slot 3.
			obj.Level = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}			
		catch(Exception e)
		{
			// Returning 0 on both paths means a setter pushes no value, whether it succeeds or
			// fails.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
