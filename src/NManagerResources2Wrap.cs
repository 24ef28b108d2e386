/*
 * Exposes the static members of NManagerResources2 to Lua through LuaScriptMgr.RegisterLib, with
 * no fields and MonoBehaviour as the base type. The resource callbacks take no self, so their
 * arguments start at stack index 1 and Lua calls them with dot syntax. They read a path string,
 * call the matching NManagerResources2 member, and push a loaded UnityEngine.Object or a bool when
 * there is a result. The asynchronous loads wrap a Lua function in a Callback<UnityEngine.Object>
 * that pushes the loaded object into Lua later, and they return to Lua at once with no values.
 */
using System;
using LuaInterface;

public class NManagerResources2Wrap {
	private static Type classType = typeof(NManagerResources2);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Initialize", Initialize),
			new LuaMethod("ReInitLoad", ReInitLoad),
			new LuaMethod("ClearCached", ClearCached),
			new LuaMethod("ClearPathCached", ClearPathCached),
			new LuaMethod("LoadOne", LoadOne),
			new LuaMethod("LoadAsyncOne", LoadAsyncOne),
			new LuaMethod("Load", Load),
			new LuaMethod("HasCached", HasCached),
			new LuaMethod("LoadAsync", LoadAsync),
			new LuaMethod("New", _CreateNManagerResources2),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Empty field table: no properties of this class are reachable from Lua.
		LuaField[] fields = new LuaField[0];

		LuaScriptMgr.RegisterLib(L, "NManagerResources2", typeof(NManagerResources2), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNManagerResources2(IntPtr L)
	{
		// Lua cannot create instances; luaL_error raises a Lua error, so the return below is not
		// reached in that flow.
		LuaDLL.luaL_error(L, "NManagerResources2 class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			NManagerResources2.Initialize();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReInitLoad(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			NManagerResources2.ReInitLoad();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearCached(IntPtr L)
	{
		// The overload is chosen by argument count alone. None calls ClearCached(), one treats
		// slot 1 as the path, and two or more raise a Lua error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NManagerResources2.ClearCached();
			return 0;
		}
		else if (count == 1)
		{
			string path = LuaScriptMgr.GetLuaString(L, 1);
			NManagerResources2.ClearCached(path);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NManagerResources2.ClearCached");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearPathCached(IntPtr L)
	{
		try
		{
			// Zero arguments are expected here, unlike ClearCached(path), so passing a path fails
			// the count check.
			LuaScriptMgr.CheckArgsCount(L, 0);
			NManagerResources2.ClearPathCached();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadOne(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The path is in slot 1 because there is no self; LoadOne's result is pushed as the
			// single return value.
			string path = LuaScriptMgr.GetLuaString(L, 1);
			UnityEngine.Object o = NManagerResources2.LoadOne(path);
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
	static int LoadAsyncOne(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			string path = LuaScriptMgr.GetLuaString(L, 1);
			Callback<UnityEngine.Object> callback = null;
			// A value that is not a Lua function is taken as an existing
			// Callback<UnityEngine.Object> delegate instead of being wrapped.
			LuaTypes funcType = LuaDLL.lua_type(L, 2);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				callback = (Callback<UnityEngine.Object>)LuaScriptMgr.GetNetObject(L, 2, typeof(Callback<UnityEngine.Object>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// The captured func and L let the loader call Lua later with one argument, the
				// loaded object, and PCall(top, 1) states that count; EndPCall restores the stack
				// to top.
				callback = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.Push(L, param0);
					func.PCall(top, 1);
					func.EndPCall(top);
				};
			}

			// Nothing is pushed, so the Lua caller gets no value here; the loaded object reaches
			// Lua only through the callback.
			NManagerResources2.LoadAsyncOne(path, callback);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Load(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string path = LuaScriptMgr.GetLuaString(L, 1);
			UnityEngine.Object o = NManagerResources2.Load(path);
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
	static int HasCached(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string path = LuaScriptMgr.GetLuaString(L, 1);
			// The bool from HasCached is pushed as the single result, letting Lua check the cache
			// before choosing Load or LoadAsync.
			bool o = NManagerResources2.HasCached(path);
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
	static int LoadAsync(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			string path = LuaScriptMgr.GetLuaString(L, 1);
			Callback<UnityEngine.Object> callback = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);

			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				callback = (Callback<UnityEngine.Object>)LuaScriptMgr.GetNetObject(L, 2, typeof(Callback<UnityEngine.Object>));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				// Same wrapping as LoadAsyncOne; the two callbacks differ only in which
				// NManagerResources2 method receives the delegate.
				callback = (param0) =>
				{
					int top = func.BeginPCall();
					LuaScriptMgr.Push(L, param0);
					func.PCall(top, 1);
					func.EndPCall(top);
				};
			}

			NManagerResources2.LoadAsync(path, callback);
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
			// Non-UnityEngine.Object values become null through as, so two plain numbers or
			// strings compare true here.
			UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			bool o = arg0 == arg1;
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
