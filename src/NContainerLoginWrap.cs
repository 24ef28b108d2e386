/*
 * Exposes NContainerLogin to Lua by registering a library table whose methods and field accessors
 * are static callbacks on the Lua state. Register wires New, GetClassType, __eq, a read-write
 * musicSource field and a read-only Instance field, with NViewContainerBase as the base type. Each
 * callback reads its arguments from the Lua stack, pushes its results and returns how many values
 * it pushed. The accessors and __eq catch exceptions and record them as pending on the script
 * manager instead of letting them escape.
 */
using System;
using LuaInterface;

public class NContainerLoginWrap
{
	public NContainerLoginWrap()
	{
	}
	
	private static Type classType = typeof(NContainerLogin);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateNContainerLogin),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("musicSource", get_musicSource, set_musicSource),
			new LuaField("Instance", get_Instance, null),
		};

		LuaScriptMgr.RegisterLib(L, "NContainerLogin", typeof(NContainerLogin), regs, fields, typeof(NViewContainerBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNContainerLogin(IntPtr L)
	{
		// Scripts cannot construct this type: New always raises a Lua error.
		LuaDLL.luaL_error(L, "NContainerLogin class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_musicSource(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerLogin obj = (NContainerLogin)o;

			// A null here means stack slot 1 is not an NContainerLogin. A table gets the
			// unknown-member message, and any other value gets the nil-index message.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name musicSource");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index musicSource on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.musicSource);
			return 1;
		}
		catch (Exception e)
		{
			// Records the error and returns 0, so nothing is pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NContainerLogin.Instance);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_musicSource(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NContainerLogin obj = (NContainerLogin)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name musicSource");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index musicSource on a nil value");
				}
			}

			// The assigned value is read from stack slot 3 and converted to AudioSource.
			obj.musicSource = (UnityEngine.AudioSource)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.AudioSource));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Because of "as", non-Unity values become null, so two such values compare equal. The
			// == is UnityEngine.Object's operator.
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			bool o = obj1 == obj2;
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
