/*
 * Exposes the NStrengthenItemParticle component to Lua under that name, with MonoBehaviour as the
 * registered base type. Scripts cannot create one, because New raises an error on every call. The
 * fields movetime, waitTime and IsMove are readable and writable; the setters narrow the first two
 * to float and read IsMove through GetBoolean. Init forwards an integer and a Vector3 to the
 * component, and __eq compares two values as Unity objects. Every callback except New and
 * GetClassType catches exceptions and passes them to SetPendingException.
 */
using System;
using UnityEngine;
using LuaInterface;

public class NStrengthenItemParticleWrap
{
	private static Type classType = typeof(NStrengthenItemParticle);

	public static void Register(System.IntPtr L)
	{
		// The entry named __eq carries the Lua equality metamethod name, so == between two wrapped
		// values can reach Lua_Eq.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("New", _CreateNStrengthenItemParticle),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[] 
		{
			new LuaField("movetime", get_movetime, set_movetime),
			new LuaField("waitTime", get_waitTime, set_waitTime),
			new LuaField("IsMove", get_IsMove, set_IsMove),
		};

		LuaScriptMgr.RegisterLib(L, "NStrengthenItemParticle", typeof(NStrengthenItemParticle), methods, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Raises a Lua error for every call, whatever the arguments, because the component has no
	/// script-side constructor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateNStrengthenItemParticle(IntPtr L)
	{
		LuaDLL.luaL_error(L, "NStrengthenItemParticle class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Uses the same getter shape as the other wrappers: the object comes from slot 1, one result
	/// is pushed, and a missing object is reported with the table message or the nil-index message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_movetime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NStrengthenItemParticle obj = (NStrengthenItemParticle)o;

			if (obj == null) 
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name movetime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index movetime on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.movetime);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_waitTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NStrengthenItemParticle obj = (NStrengthenItemParticle)o;

			if (obj == null) 
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name waitTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index waitTime on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.waitTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_IsMove(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NStrengthenItemParticle obj = (NStrengthenItemParticle)o;

			if (obj == null) 
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsMove");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsMove on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.IsMove);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_movetime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NStrengthenItemParticle obj = (NStrengthenItemParticle)o;

			if (obj == null) 
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name movetime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index movetime on a nil value");
				}
			}

			// The number returned by GetNumber is narrowed to float, so digits beyond float
			// precision are lost.
			obj.movetime = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_waitTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NStrengthenItemParticle obj = (NStrengthenItemParticle)o;

			if (obj == null) 
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name waitTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index waitTime on a nil value");
				}
			}

			obj.waitTime = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_IsMove(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NStrengthenItemParticle obj = (NStrengthenItemParticle)o;

			if (obj == null) 
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsMove");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsMove on a nil value");
				}
			}

			// IsMove takes its value from slot 3 like the float setters, but through GetBoolean
			// instead of a numeric cast.
			obj.IsMove = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Called as particle:Init(n, pos). CheckArgsCount demands exactly three stack values: self, a
	/// number and a Vector3. Nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NStrengthenItemParticle obj = (NStrengthenItemParticle)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NStrengthenItemParticle");
			// The cast truncates, so Init(3.7, v) passes 3.
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 3);
			obj.Init(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Equality uses the == operator of UnityEngine.Object, so a destroyed component compares equal
	/// to null. The as casts turn any value that is not a UnityEngine.Object into null, which makes
	/// two such values compare equal.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			bool o = arg0 == arg1;
			// Pushes the boolean result and reports one value.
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
