/*
 * Exposes the data class NActorInfo to Lua as a read-only record. Register maps New to a
 * parameterless constructor and eleven fields to getters with no setters, and names NDataElement
 * as the base type. Every getter takes the receiver from slot 1 and reports a missing receiver
 * with a Lua error whose text depends on whether slot 1 is a table. It then pushes one value and
 * returns 1. ActorType, PhysxType and SizeType are pushed after an int cast, and ActorPoints is
 * pushed as an array. Exceptions are stored on the Lua state instead of propagating into the
 * native caller.
 */
using System;
using LuaInterface;

public class NActorInfoWrap
{
	/// <summary>
	/// Pushed by GetClassType and evaluated once, when the wrapper class is initialized.
	/// </summary>
	private static Type classType = typeof(NActorInfo);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("New", _CreateNActorInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// The null in the setter position leaves each field with no write path from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Name", get_Name, null),
			new LuaField("Introduce", get_Introduce, null),
			new LuaField("UIIcon", get_UIIcon, null),
			new LuaField("Effect", get_Effect, null),
			new LuaField("Audio", get_Audio, null),
			new LuaField("ModelPrefab", get_ModelPrefab, null),
			new LuaField("MoveID", get_MoveID, null),
			new LuaField("ActorType", get_ActorType, null),
			new LuaField("PhysxType", get_PhysxType, null),
			new LuaField("SizeType", get_SizeType, null),
			new LuaField("ActorPoints", get_ActorPoints, null),
		};

		LuaScriptMgr.RegisterLib(L, "NActorInfo", typeof(NActorInfo), regs, fields, typeof(NDataElement));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNActorInfo(IntPtr L)
	{
		// New accepts no arguments: NActorInfo.New() sees 0 and pushes a fresh instance, while
		// NActorInfo.New(1) sees 1 and raises an error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			NActorInfo obj = new NActorInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NActorInfo.New");
		}

		// Reached only after the error branch, so every path still returns a value.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorInfo obj = (NActorInfo)o;

			// A Lua table in slot 1 gets the unknown-member message; any other receiver that is
			// not an NActorInfo, such as nil, gets the index-on-nil message.
			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Name");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
				}
			}

			// One value is pushed, so the getter returns 1.
			LuaScriptMgr.Push(L, obj.Name);
			return 1;
		}
		catch(Exception e)
		{
			// The exception is parked on the Lua state instead of crossing into native code, and 0
			// results are returned.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Introduce(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorInfo obj = (NActorInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Introduce");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Introduce on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Introduce);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UIIcon(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorInfo obj = (NActorInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name UIIcon");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index UIIcon on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.UIIcon);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Effect(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorInfo obj = (NActorInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Effect");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Effect on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Effect);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Audio(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorInfo obj = (NActorInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Audio");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Audio on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Audio);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ModelPrefab(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorInfo obj = (NActorInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ModelPrefab");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ModelPrefab on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.ModelPrefab);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MoveID(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorInfo obj = (NActorInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name MoveID");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index MoveID on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.MoveID);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActorType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorInfo obj = (NActorInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ActorType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ActorType on a nil value");
				}
			}

			// The (int) cast sends ActorType to Lua as a plain number, so scripts compare it
			// against numeric values.
			LuaScriptMgr.Push(L, (int)obj.ActorType);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysxType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorInfo obj = (NActorInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name PhysxType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index PhysxType on a nil value");
				}
			}

			// The same int conversion as ActorType.
			LuaScriptMgr.Push(L, (int)obj.PhysxType);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SizeType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorInfo obj = (NActorInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SizeType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SizeType on a nil value");
				}
			}

			// The same int conversion as ActorType.
			LuaScriptMgr.Push(L, (int)obj.SizeType);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActorPoints(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorInfo obj = (NActorInfo)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ActorPoints");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ActorPoints on a nil value");
				}
			}

			// ActorPoints is pushed with PushArray rather than Push, the only getter in this
			// wrapper that does so.
			LuaScriptMgr.PushArray(L, obj.ActorPoints);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
