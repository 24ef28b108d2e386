/*
 * Exposes NSysVipFunctionData to Lua with five query methods and one read-write MaxVipLevel field,
 * registered with object as the base type. Lua cannot create instances, because New always raises
 * an error, so scripts work only with objects handed over from C#. Each method callback reads the
 * target from stack slot 1 and integer arguments from the following slots, calls the same-named C#
 * method and pushes its single result. The MaxVipLevel getter and setter share the same
 * null-object checks and differ only in what they read and push.
 */
using System;
using LuaInterface;
using UnityEngine;

public class NSysVipFunctionDataWrap
{
	static Type classType = typeof(NSysVipFunctionData);

    public static void Register(IntPtr L)
    {
        // Lua names match the C# method names exactly, including the spelling
        // GetOpenVipLvelForOneTypeAndCount, so scripts must use that spelling.
        LuaMethod[] regs = new LuaMethod[]
        {
		new LuaMethod("IsOpenOneTypeWhenVipLevel", IsOpenOneTypeWhenVipLevel),
		new LuaMethod("GetOneTypeCountWhenVipLevel", GetOneTypeCountWhenVipLevel),
		new LuaMethod("GetOpenVipLevelForOneType", GetOpenVipLevelForOneType),
		new LuaMethod("GetOpenVipLvelForOneTypeAndCount", GetOpenVipLvelForOneTypeAndCount),
		new LuaMethod("GetMoreCountNeedVipLevel", GetMoreCountNeedVipLevel),
		new LuaMethod("New", _CreateNSysVipFunctionData),
		new LuaMethod("GetClassType", GetClassType),
        };

        // MaxVipLevel is the only field and the only one given a setter, so Lua can assign it
        // directly.
        LuaField[] fields = new LuaField[]
        {
			new LuaField("MaxVipLevel", get_MaxVipLevel, set_MaxVipLevel),
        };

		LuaScriptMgr.RegisterLib(L, "NSysVipFunctionData", typeof(NSysVipFunctionData), regs, fields, typeof(object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateNSysVipFunctionData(IntPtr L)
    {
		LuaDLL.luaL_error(L, "NSysVipFunctionData class does not have a constructor function");
		return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxVipLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysVipFunctionData obj = (NSysVipFunctionData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name MaxVipLevel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index MaxVipLevel on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.MaxVipLevel);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxVipLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysVipFunctionData obj = (NSysVipFunctionData)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name MaxVipLevel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index MaxVipLevel on a nil value");
				}
			}

			// A field assignment arrives as object, key and value, so the new value is read from
			// slot 3. The double is truncated toward zero, so assigning 7.9 stores 7.
			obj.MaxVipLevel = (int)LuaScriptMgr.GetNumber(L, 3);
			// Returns 0 because an assignment gives Lua no value back.
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsOpenOneTypeWhenVipLevel(IntPtr L)
	{
		try
		{
			// The count of 3 includes the object in slot 1, so the expected call shape is
			// obj:IsOpenOneTypeWhenVipLevel(a, b).
			LuaScriptMgr.CheckArgsCount(L, 3);
			NSysVipFunctionData obj = (NSysVipFunctionData)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysVipFunctionData");
			// Arguments arrive as Lua numbers and are truncated to int, so 2.5 becomes 2 before
			// reaching the C# method.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			bool o = obj.IsOpenOneTypeWhenVipLevel(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// As in the field accessors, a failure is stored on the shared Lua state and nothing
			// is pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOneTypeCountWhenVipLevel(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NSysVipFunctionData obj = (NSysVipFunctionData)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysVipFunctionData");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.GetOneTypeCountWhenVipLevel(arg0,arg1);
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
	static int GetOpenVipLevelForOneType(IntPtr L)
	{
		try
		{
			// Only two slots here: the object and a single argument.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysVipFunctionData obj = (NSysVipFunctionData)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysVipFunctionData");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.GetOpenVipLevelForOneType(arg0);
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
	static int GetOpenVipLvelForOneTypeAndCount(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NSysVipFunctionData obj = (NSysVipFunctionData)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysVipFunctionData");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.GetOpenVipLvelForOneTypeAndCount(arg0,arg1);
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
	static int GetMoreCountNeedVipLevel(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NSysVipFunctionData obj = (NSysVipFunctionData)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysVipFunctionData");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int o = obj.GetMoreCountNeedVipLevel(arg0,arg1);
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
