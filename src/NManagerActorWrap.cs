/*
 * Registers NManagerActor with Lua under that name, with System.Object as the base type, using one
 * method table and one field table of static callbacks. New creates an instance only when it is
 * called with no arguments. The three Get callbacks take the actor at index 1 and an integer key
 * at index 2, then push the info object the actor returns. The two Replace callbacks fetch a typed
 * C# object at index 2 and pass it to the actor without returning anything. Every callback except
 * New and GetClassType catches exceptions, stores them with SetPendingException and returns 0.
 */
using System;
using LuaInterface;

public class NManagerActorWrap
{
	/// <summary>
	/// Cached Type that GetClassType pushes.
	/// </summary>
	private static Type classType = typeof(NManagerActor);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetHeroInfo", GetHeroInfo),
			new LuaMethod("GetMonsterInfo", GetMonsterInfo),
			new LuaMethod("GetOwnedCardInfo", GetOwnedCardInfo),
			new LuaMethod("ReplaceOwnedCardInfoList", ReplaceOwnedCardInfoList),
			new LuaMethod("ReplaceOwnedCardInfo", ReplaceOwnedCardInfo),
			new LuaMethod("New", _CreateNManagerActor),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("CardInfoPackage", get_CardInfoPackage, null),
		};

		LuaScriptMgr.RegisterLib(L, "NManagerActor", typeof(NManagerActor), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNManagerActor(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only the zero-argument form is accepted. Any argument, as in NManagerActor.New(x), falls
		// through to the Lua error below.
		if (count == 0)
		{
			NManagerActor obj = new NManagerActor();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: NManagerActor.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CardInfoPackage(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerActor obj = (NManagerActor)o;

			// A null result means no actor was found at index 1. A table there is reported as an
			// unknown member, and anything else is reported as indexing nil.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CardInfoPackage");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CardInfoPackage on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.CardInfoPackage);
			return 1;
		}
		catch (Exception e)
		{
    		LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHeroInfo(IntPtr L)
	{
		try
		{
			// Exactly two values are required: the actor and the numeric key.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerActor obj = (NManagerActor)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerActor");
			// The Lua number is cast to int, which truncates toward zero: 3.7 becomes 3 and -2.5
			// becomes -2.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			NHeroInfo o = obj.GetHeroInfo(arg0);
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
	static int GetMonsterInfo(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerActor obj = (NManagerActor)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerActor");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The key is handled the same way as in GetHeroInfo: truncated to int, and the
			// returned info object is pushed as the single result.
			NMonsterInfo o = obj.GetMonsterInfo(arg0);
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
	static int GetOwnedCardInfo(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerActor obj = (NManagerActor)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerActor");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The key here is also truncated to int before the lookup, and the card info is pushed
			// as one value.
			com.norbelio.common.proto.client.OwnedCardInfo o = obj.GetOwnedCardInfo(arg0);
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
	static int ReplaceOwnedCardInfoList(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerActor obj = (NManagerActor)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerActor");
			// Argument 2 is fetched by the exact List of OwnedCardInfo type and then cast, so it
			// must already be that C# list on the Lua side.
			System.Collections.Generic.List<com.norbelio.common.proto.client.OwnedCardInfo> arg0 = (System.Collections.Generic.List<com.norbelio.common.proto.client.OwnedCardInfo>)LuaScriptMgr.GetNetObject(L, 2, typeof(System.Collections.Generic.List<com.norbelio.common.proto.client.OwnedCardInfo>));
			obj.ReplaceOwnedCardInfoList(arg0);
			// Nothing is pushed, so the Lua call returns no values.
			return 0;
		}
		catch (Exception e)
		{
    		LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReplaceOwnedCardInfo(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerActor obj = (NManagerActor)LuaScriptMgr.GetNetObjectSelf(L, 1, "NManagerActor");
			// Argument 2 is fetched by the OwnedCardInfo type and cast before it is handed to the
			// actor, which returns nothing.
			com.norbelio.common.proto.client.OwnedCardInfo arg0 = (com.norbelio.common.proto.client.OwnedCardInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(com.norbelio.common.proto.client.OwnedCardInfo));
			obj.ReplaceOwnedCardInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
    		LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
		}
	}
}
