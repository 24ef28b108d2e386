#if UNITY_EDITOR
#endif
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

public class NManagerSoundEffectWrap
{
    public NManagerSoundEffectWrap()
    {
    }

	static Type classType = typeof(NManagerSoundEffect);

	public static void Register(System.IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("GetUsuallySound", GetUsuallySound),
			new LuaMethod("PlayUsuallySound", PlayUsuallySound),
			new LuaMethod("PlaySound", PlaySound),
			new LuaMethod("PlayerHeroSound", PlayerHeroSound),
			new LuaMethod("PlayGuideSound", PlayGuideSound),
			new LuaMethod("ClearSound", ClearSound),
			new LuaMethod("New", _CreateNManagerSoundEffect),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]{
			new LuaField("ListUsuallySound", get_ListUsuallySound, set_ListUsuallySound),
			new LuaField("volume", get_volume, set_volume),
			new LuaField("pitch", get_pitch, set_pitch),
			new LuaField("heroSource", get_heroSource, set_heroSource),
			new LuaField("OpenSound", get_OpenSound, set_OpenSound),
			new LuaField("Instance", get_Instance, null),
		};

		LuaScriptMgr.RegisterLib(L, "NManagerSoundEffect", typeof(NManagerSoundEffect), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNManagerSoundEffect(IntPtr L)
	{
		LuaDLL.luaL_error(L, "NManagerSoundEffect class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ListUsuallySound(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerSoundEffect obj = (NManagerSoundEffect)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ListUsuallySound");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ListUsuallySound on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.ListUsuallySound);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_volume(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerSoundEffect obj = (NManagerSoundEffect)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name volume");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index volume on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.volume);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pitch(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerSoundEffect obj = (NManagerSoundEffect)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name pitch");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index pitch on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.pitch);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroSource(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerSoundEffect obj = (NManagerSoundEffect)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name heroSource");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index heroSource on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.heroSource);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OpenSound(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerSoundEffect obj = (NManagerSoundEffect)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name OpenSound");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index OpenSound on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.OpenSound);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NManagerSoundEffect.Instance);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ListUsuallySound(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerSoundEffect obj = (NManagerSoundEffect)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ListUsuallySound");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ListUsuallySound on a nil value");
				}
			}

			obj.ListUsuallySound = (List<SoundClip>)LuaScriptMgr.GetNetObject(L, 3, typeof(List<SoundClip>));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_volume(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerSoundEffect obj = (NManagerSoundEffect)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name volume");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index volume on a nil value");
				}
			}

			obj.volume = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pitch(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerSoundEffect obj = (NManagerSoundEffect)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name pitch");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index pitch on a nil value");
				}
			}

			obj.pitch = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroSource(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerSoundEffect obj = (NManagerSoundEffect)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name heroSource");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index heroSource on a nil value");
				}
			}

			obj.heroSource = (AudioSource)LuaScriptMgr.GetUnityObject(L, 3, typeof(AudioSource));
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OpenSound(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NManagerSoundEffect obj = (NManagerSoundEffect)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name OpenSound");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index OpenSound on a nil value");
				}
			}

			obj.OpenSound = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetUsuallySound(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerSoundEffect obj = (NManagerSoundEffect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerSoundEffect");
			UsuallySound arg0 = (UsuallySound)LuaScriptMgr.GetNumber(L, 2);
			AudioClip o = obj.GetUsuallySound(arg0);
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
	static int PlayUsuallySound(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerSoundEffect obj = (NManagerSoundEffect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerSoundEffect");
			UsuallySound arg0 = (UsuallySound)LuaScriptMgr.GetNumber(L, 2);
			obj.PlayUsuallySound(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlaySound(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerSoundEffect obj = (NManagerSoundEffect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerSoundEffect");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.PlaySound(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayerHeroSound(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerSoundEffect obj = (NManagerSoundEffect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerSoundEffect");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.PlayerHeroSound(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayGuideSound(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NManagerSoundEffect obj = (NManagerSoundEffect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerSoundEffect");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.PlayGuideSound(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearSound(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			NManagerSoundEffect obj = (NManagerSoundEffect)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NManagerSoundEffect");
			obj.ClearSound();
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
