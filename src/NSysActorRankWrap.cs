/*
 * Exposes NSysActorRank to Lua as the NSysActorRank library, with a zero-argument constructor, a
 * type query and two fields, actor_Level and exp, that scripts can both read and assign. Getters
 * and setters take the receiver from stack slot 1 and raise a Lua error naming the field when that
 * receiver is null. Getters push one value, while setters read the new value from slot 3 and push
 * nothing. Exceptions are caught and recorded as pending on the shared LuaScriptMgr instance.
 */
using System;
using LuaInterface;

public class NSysActorRankWrap
{
	public NSysActorRankWrap()
	{
	}

	private static Type classType = typeof(NSysActorRank);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateNSysActorRank),
			new LuaMethod("GetClassType", GetClassType)
		};

		// Unlike the fields in NSysActorWrap, each field here has a setter callback, so
		// assignments from Lua reach the object.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("actor_Level", get_actor_Level, set_actor_Level),
			new LuaField("exp", get_exp, set_exp)
		};

		LuaScriptMgr.RegisterLib(L, "NSysActorRank", typeof(NSysActorRank), regs, fields,typeof(NDataElement));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNSysActorRank(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NSysActorRank obj = new NSysActorRank();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NSysActorRank.New");
			return 0;
		}
	}
	
	/// <summary>
	/// Get the type of the instance object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_actor_Level(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			NSysActorRank obj = (NSysActorRank)o;
			
			// A null receiver gets "unknown member name actor_Level" when slot 1 is a Lua table,
			// and "attempt to index actor_Level on a nil value" otherwise.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name actor_Level");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index actor_Level on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.actor_Level);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_exp(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			NSysActorRank obj = (NSysActorRank)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name exp");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index exp on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.exp);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_actor_Level(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			NSysActorRank obj = (NSysActorRank)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name actor_Level");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index actor_Level on a nil value");
				}
			}
			
			// Slot 3 carries the assigned value, and the Int32 cast drops any fractional part, so
			// assigning 4.9 stores 4.
			obj.actor_Level = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			// The assignment is the last step in the try, so an exception thrown before it leaves
			// actor_Level unchanged.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_exp(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = (object)LuaScriptMgr.GetLuaObject(L, 1);
			NSysActorRank obj = (NSysActorRank)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name exp");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index exp on a nil value");
				}
			}
			
			// Follows the same path as set_actor_Level: the receiver comes from slot 1, the value
			// from slot 3 is cast to Int32, and the setter returns zero results.
			obj.exp = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
