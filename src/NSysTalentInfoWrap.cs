/*
 * Exposes NSysTalentInfo to Lua. Register binds a zero-argument constructor, a class-type query
 * and seven field getters under the Lua name NSysTalentInfo, with NDataElement as the registered
 * base type. Each getter is a native callback that reads the target object from Lua stack slot 1,
 * checks it, and pushes one field value back, returning the number of values pushed. If a getter
 * fails, it hands the exception to the shared LuaScriptMgr instance instead of throwing, then
 * returns 0 so Lua receives no value.
 */
using System;
using LuaInterface;
using UnityEngine;

public class NSysTalentInfoWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes to Lua on every call.
	/// </summary>
	static Type classType = typeof(NSysTalentInfo);

    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]
        {
		new LuaMethod("New", _CreateNSysTalentInfo),
		new LuaMethod("GetClassType", GetClassType),
        };

        // Every field passes null as its setter, so this wrapper gives Lua read access only.
        LuaField[] fields = new LuaField[]
        {
			new LuaField("Seq", get_Seq, null),
			new LuaField("SysTalentID", get_SysTalentID, null),
			new LuaField("PreTalentIndexes", get_PreTalentIndexes, null),
			new LuaField("TeamLevel", get_TeamLevel, null),
			new LuaField("Type", get_Type, null),
			new LuaField("AttributeType", get_AttributeType, null),
			new LuaField("TalentAddType", get_TalentAddType, null),
        };

		LuaScriptMgr.RegisterLib(L, "NSysTalentInfo", typeof(NSysTalentInfo), regs, fields, typeof(NDataElement));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateNSysTalentInfo(IntPtr L)
    {
        // lua_gettop counts the arguments, and New accepts only an empty call.
        // NSysTalentInfo.New() builds an object, but NSysTalentInfo.New(1) raises a Lua error.
        // Colon syntax, NSysTalentInfo:New(), passes the class table and also counts as one
        // argument.
        int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NSysTalentInfo obj = new NSysTalentInfo();
			LuaScriptMgr.PushObject(L, obj);
			// Returning 1 tells Lua that one value, the new object, was pushed.
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NSysTalentInfo.New");
		}

		return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Seq(IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 holds the value being indexed. The cast below throws InvalidCastException if
			// slot 1 wraps a different type, and the catch block reports it.
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysTalentInfo obj = (NSysTalentInfo)o;

			// A null result means slot 1 is not a wrapped object. A plain Lua table gets the
			// unknown-member message, and anything else, such as nil, gets the nil-index message.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Seq");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Seq on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Seq);
			return 1;
		}
		catch(Exception e)
		{
			// The exception is recorded on the shared Lua state rather than thrown out of the
			// native callback. Returning 0 pushes no result.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SysTalentID(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysTalentInfo obj = (NSysTalentInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SysTalentID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SysTalentID on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.SysTalentID);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PreTalentIndexes(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysTalentInfo obj = (NSysTalentInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name PreTalentIndexes");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index PreTalentIndexes on a nil value");
				}
			}

			// PreTalentIndexes goes through PushArray, unlike the single values the other getters
			// push with Push.
			LuaScriptMgr.PushArray(L, obj.PreTalentIndexes);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TeamLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysTalentInfo obj = (NSysTalentInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name TeamLevel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index TeamLevel on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.TeamLevel);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysTalentInfo obj = (NSysTalentInfo)o;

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

			// Type is cast to int so Lua receives a plain number. TalentAddType is converted the
			// same way further down.
			LuaScriptMgr.Push(L, (int)obj.Type);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttributeType(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysTalentInfo obj = (NSysTalentInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AttributeType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AttributeType on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.AttributeType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TalentAddType(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysTalentInfo obj = (NSysTalentInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name TalentAddType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index TalentAddType on a nil value");
				}
			}

			LuaScriptMgr.Push(L, (int)obj.TalentAddType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
