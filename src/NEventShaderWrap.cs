/*
 * Exposes the NEventShader component to Lua as NEventShader, with UnityEngine.MonoBehaviour as its
 * parent type. It registers New, GetClassType and a __eq callback, plus four members: m_texture,
 * m_color, IsGray and IsColorGray. Each member has a getter that pushes the current value and a
 * setter that assigns a new one. Both take the component from stack slot 1 and raise a Lua error
 * when that slot does not hold one. New always raises an error. Any exception from a callback goes
 * to the Lua runtime's pending-exception slot, and the callback reports no results.
 */
using System;
using LuaInterface;

public class NEventShaderWrap
{
	public NEventShaderWrap()
	{
	}

	private static Type classType = typeof(NEventShader);

	public static void Register(IntPtr L)
	{
		// __eq is the key Lua uses for the equality metamethod; Lua_Eq below answers it.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateNEventShader),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq)
		};

		// Each of the four entries supplies both a getter and a setter, so every member can be
		// read and assigned from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("m_texture", get_m_texture, set_m_texture),
			new LuaField("m_color", get_m_color, set_m_color),
			new LuaField("IsGray", get_IsGray, set_IsGray),
			new LuaField("IsColorGray", get_IsColorGray, set_IsColorGray),
		};

		LuaScriptMgr.RegisterLib(L, "NEventShader", typeof(NEventShader), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNEventShader(IntPtr L)
	{
		LuaDLL.luaL_error(L, "NEventShader class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_texture(IntPtr L)
	{
		try
		{
			// Casting null to a class succeeds, so a missing object reaches the null check below.
			// A non-null object of another type throws InvalidCastException at the cast, and the
			// catch block hands that on to the Lua runtime.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NEventShader target = (NEventShader)obj;
			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				// A table in slot 1 is reported as an unknown member; any other value, such as
				// nil, is reported as indexing nil.
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_texture");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_texture on a nil value");
				}
			}

			LuaScriptMgr.Push(L, target.m_texture);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_color(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NEventShader target = (NEventShader)obj;
			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_color");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_color on a nil value");
				}
			}

			LuaScriptMgr.Push(L, target.m_color);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsGray(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NEventShader target = (NEventShader)obj;
			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsGray");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsGray on a nil value");
				}
			}

			LuaScriptMgr.Push(L, target.IsGray);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsColorGray(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NEventShader target = (NEventShader)obj;
			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsColorGray");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsColorGray on a nil value");
				}
			}

			LuaScriptMgr.Push(L, target.IsColorGray);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_texture(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NEventShader target = (NEventShader)obj;
			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_texture");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_texture on a nil value");
				}
			}

			// The new value comes from slot 3, and slot 2 is not read. It is fetched with
			// UITexture as the expected type and cast to it.
			target.m_texture = (UITexture)LuaScriptMgr.GetUnityObject(L, 3, typeof(UITexture));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_color(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NEventShader target = (NEventShader)obj;
			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name m_color");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index m_color on a nil value");
				}
			}

			// GetColor reads slot 3 as a color value for m_color.
			target.m_color = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsGray(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NEventShader target = (NEventShader)obj;
			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsGray");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsGray on a nil value");
				}
			}

			// IsGray and IsColorGray are separate flags, each set from its own boolean in slot 3
			// by its own setter.
			target.IsGray = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsColorGray(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			NEventShader target = (NEventShader)obj;
			if (target == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsColorGray");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsColorGray on a nil value");
				}
			}

			// The flag takes the boolean in slot 3, just as set_IsGray does for its own flag.
			target.IsColorGray = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The as casts turn any value that is not a UnityEngine.Object into null, so two such
			// values compare equal.
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			// Both variables are typed as UnityEngine.Object, so Unity's == operator runs here
			// rather than plain reference equality. That operator also treats a destroyed object
			// as equal to null.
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
