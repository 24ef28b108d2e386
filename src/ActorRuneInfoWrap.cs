/*
 * Exposes ActorRuneInfo to Lua under that name, with a parameterless New, a type lookup and two
 * instance methods. It registers no fields, so scripts can reach no properties. Each callback
 * reads its receiver from stack slot 1 and its arguments from the following slots, then returns
 * the count of values it pushed.
 */
using System;
using LuaInterface;

public class ActorRuneInfoWrap
{
	private static Type classType = typeof(ActorRuneInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetOneQualityRuneInfo", GetOneQualityRuneInfo),
			new LuaMethod("UpdateRuneInfo", UpdateRuneInfo),
			new LuaMethod("New", _CreateActorRuneInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// An empty field array registers the type with methods only.
		LuaField[] fields = new LuaField[0];

		LuaScriptMgr.RegisterLib(L, "ActorRuneInfo", typeof(ActorRuneInfo), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateActorRuneInfo(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

	    if (count == 0)
		{
			ActorRuneInfo obj = new ActorRuneInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: ActorRuneInfo.New");
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);        
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOneQualityRuneInfo(IntPtr L)
	{
		try
		{
			// Two slots: the receiver plus one number truncated to int, as in
			// info:GetOneQualityRuneInfo(n).
			LuaScriptMgr.CheckArgsCount(L, 2);
			ActorRuneInfo obj = (ActorRuneInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "ActorRuneInfo");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			OneQualityRuneInfo o = obj.GetOneQualityRuneInfo(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateRuneInfo(IntPtr L)
	{
		try
		{
			// Four slots: the receiver, two numbers truncated to int, and a RuneInfo object in
			// slot 4. Nothing is pushed back, hence return 0.
			LuaScriptMgr.CheckArgsCount(L, 4);
			ActorRuneInfo obj = (ActorRuneInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "ActorRuneInfo");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			RuneInfo arg2 = (RuneInfo)LuaScriptMgr.GetNetObject(L, 4, typeof(RuneInfo));
			obj.UpdateRuneInfo(arg0,arg1,arg2);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
