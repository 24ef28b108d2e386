#if UNITY_EDITOR
#endif
using LuaInterface;
using System;

public class NManagerSceneWrap
{
    public NManagerSceneWrap()
    {
    }

	static Type classType = typeof(NManagerScene);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("CurrentSceneData", CurrentSceneData),
			new LuaMethod("TopSceneName", TopSceneName),
			new LuaMethod("OpenScene", OpenScene),
			new LuaMethod("OpenLoginScene", OpenLoginScene),
			new LuaMethod("OpenUpdateScene", OpenUpdateScene),
			new LuaMethod("HandleLogin", HandleLogin),
			new LuaMethod("LoginToGameScene", LoginToGameScene),
			new LuaMethod("OpenLobbyScene", OpenLobbyScene),
			new LuaMethod("OpenGameScene", OpenGameScene),
			new LuaMethod("New", _CreateNManagerScene),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]{
		};

		LuaScriptMgr.RegisterLib(L, "NManagerScene", typeof(NManagerScene), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNManagerScene(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NManagerScene obj = new NManagerScene();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NManagerScene.New");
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
	static int CurrentSceneData(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerScene obj = (NManagerScene)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerScene");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			NIntent o = obj.CurrentSceneData(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TopSceneName(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerScene obj = (NManagerScene)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerScene");
			string o = obj.TopSceneName();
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
	static int OpenScene(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(NManagerScene), typeof(string)))
		{
			NManagerScene obj = (NManagerScene)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerScene");
			string arg0 = LuaScriptMgr.GetString(L, 2);
			obj.OpenScene(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(NManagerScene), typeof(NIntent)))
		{
			NManagerScene obj = (NManagerScene)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerScene");
			NIntent arg0 = (NIntent)LuaScriptMgr.GetLuaObject(L, 2);
			obj.OpenScene(arg0);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NManagerScene.OpenScene");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenLoginScene(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerScene obj = (NManagerScene)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerScene");
			obj.OpenLoginScene();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenUpdateScene(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerScene obj = (NManagerScene)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerScene");
			obj.OpenUpdateScene();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HandleLogin(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerScene obj = (NManagerScene)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerScene");
			obj.HandleLogin();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoginToGameScene(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerScene obj = (NManagerScene)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerScene");
			obj.LoginToGameScene();
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenLobbyScene(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			NManagerScene obj = (NManagerScene)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerScene");
			obj.OpenLobbyScene();
			return 0;
		}
		else if (count == 2)
		{
			NManagerScene obj = (NManagerScene)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerScene");
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			obj.OpenLobbyScene(arg0);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NManagerScene.OpenLobbyScene");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenGameScene(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NManagerScene obj = (NManagerScene)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerScene");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			object arg1 = LuaScriptMgr.GetVarObject(L, 3);
			obj.OpenGameScene(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
