/*
 * Exposes NActorIconAPVP to Lua under that name, registered with NActorIcon as its base. Register
 * builds a method table (a constructor stub, a type lookup and equality) and one getter/setter
 * pair for m_teamPic. Each callback reads its arguments from the Lua stack at L and returns how
 * many values it pushed. Exceptions in the accessors and in equality are stored as a pending
 * exception on the script manager rather than leaving the callback.
 */
using LuaInterface;

public class NActorIconAPVPWrap
{
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("New", _CreateNActorIconAPVP),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_teamPic", get_m_teamPic, set_m_teamPic),
		};

		LuaScriptMgr.RegisterLib(L, "NActorIconAPVP", typeof(NActorIconAPVP), methods, fields, typeof(NActorIcon));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNActorIconAPVP(System.IntPtr L)
	{
		// New always raises a Lua error, so scripts cannot construct this type.
		LuaDLL.luaL_error(L, "NActorIconAPVP class does not have a constructor function");
		return 0;
	}

	private static System.Type classType = typeof(NActorIconAPVP);

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_teamPic(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconAPVP o = (NActorIconAPVP)obj;

			// A null object means stack index 1 held no NActorIconAPVP; a table there reports an
			// unknown member, and any other value reports indexing a nil value.
			if (o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_teamPic");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_teamPic on a nil value");
				}
			}

			// The cast to UnityEngine.Object selects the Unity-object overload of Push.
			LuaScriptMgr.Push(L, (UnityEngine.Object)o.m_teamPic);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_teamPic(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconAPVP o = (NActorIconAPVP)obj;

			if (o == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_teamPic");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_teamPic on a nil value");
				}
			}

			// The assigned value is read from stack index 3 and converted to a UISprite.
			o.m_teamPic = (UISprite)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISprite));
			return 0;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		try
		{
		    LuaScriptMgr.CheckArgsCount(L, 2);
			// Because of the 'as' casts, any value that is not a UnityEngine.Object becomes null,
			// so two such values compare equal.
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			bool o = obj1 == obj2;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
