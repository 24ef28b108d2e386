/*
 * Exposes the Unity component NActorIcon to Lua scripts. Register builds a table of method entries
 * and a table of field accessors, then hands both to LuaScriptMgr.RegisterLib under the name
 * NActorIcon with MonoBehaviour as the base type. Each callback reads its receiver and arguments
 * from the Lua stack, calls the matching NActorIcon member, pushes any result and returns how many
 * values it pushed. The field getters and setters share one null check on the receiver in slot 1.
 * All callbacks except SetActorInfo and the two stubs trap exceptions and store them on the Lua
 * state.
 */
using System;
using LuaInterface;

public class NActorIconWrap
{
	/// <summary>
	/// Pushed by GetClassType; typeof is evaluated once, when the wrapper class is initialized.
	/// </summary>
	private static Type classType = typeof(NActorIcon);

	public static void Register(IntPtr L)
	{
		// The strings are the keys Lua code calls; "New" maps to the constructor stub and "__eq"
		// to the equality metamethod.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("SetHeroListActorInfo", SetHeroListActorInfo),
			new LuaMethod("SetHeroName", SetHeroName),
			new LuaMethod("SetActorInfoById", SetActorInfoById),
			new LuaMethod("SetActorInfo", SetActorInfo),
			new LuaMethod("SetGradDelegate", SetGradDelegate),
			new LuaMethod("SetClickDelegate", SetClickDelegate),
			new LuaMethod("SetClickLuaFunction", SetClickLuaFunction),
			new LuaMethod("New", _CreateNActorIcon),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Every field pairs a getter with a setter, so all three are both readable and writable
		// from Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Level", get_Level, set_Level),
			new LuaField("BoxEnable", get_BoxEnable, set_BoxEnable),
			new LuaField("IsGray", get_IsGray, set_IsGray),
		};

		LuaScriptMgr.RegisterLib(L, "NActorIcon", typeof(NActorIcon), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as one native Lua code may call back into, which
	/// ahead-of-time builds need for each callback here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNActorIcon(IntPtr L)
	{
		// As a MonoBehaviour, NActorIcon is created by Unity, for example through AddComponent,
		// rather than with new, so New raises a Lua error.
		LuaDLL.luaL_error(L, "NActorIcon class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Level(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIcon obj = (NActorIcon)o;

			// A Lua table in slot 1 gets the unknown-member message; any other receiver that
			// yields no NActorIcon, such as nil, gets the index-on-nil message.
			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Level");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
				}
			}

			// One value is pushed, so the getter returns 1 and Lua receives exactly one result.
			LuaScriptMgr.Push(L, obj.Level);
			return 1;
		}
		catch(Exception e)
		{
			// Catching here keeps a managed exception from unwinding into the native Lua caller;
			// SetPendingException stores it on the Lua state, and no results are returned.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BoxEnable(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIcon obj = (NActorIcon)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name BoxEnable");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index BoxEnable on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.BoxEnable);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsGray(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIcon obj = (NActorIcon)o;

			if(obj == null)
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

			LuaScriptMgr.Push(L, obj.IsGray);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Level(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIcon obj = (NActorIcon)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Level");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
				}
			}

			// The new value is read from slot 3 while slot 1 holds the receiver; it is read as a
			// string, and setters push nothing, hence return 0.
			obj.Level = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BoxEnable(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIcon obj = (NActorIcon)o;

			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name BoxEnable");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index BoxEnable on a nil value");
				}
			}

			// Read as a boolean from the same slot 3 that set_Level uses.
			obj.BoxEnable = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsGray(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIcon obj = (NActorIcon)o;

			if(obj == null)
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

			obj.IsGray = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetHeroListActorInfo(IntPtr L)
	{
		try
		{
			// The count includes the receiver: obj:SetHeroListActorInfo(5) puts obj in slot 1 and
			// 5 in slot 2, giving the required 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NActorIcon obj = (NActorIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NActorIcon");
			// The cast to Int32 drops any fraction, so 7.9 arrives as 7.
			Int32 arg0 = (Int32)LuaScriptMgr.GetNumber(L, 2);
			obj.SetHeroListActorInfo(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetHeroName(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NActorIcon obj = (NActorIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NActorIcon");
			Int32 arg0 = (Int32)LuaScriptMgr.GetNumber(L, 2);
			// SetHeroName returns a string, which is pushed so the Lua call gets one result.
			string o = obj.SetHeroName(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetActorInfoById(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NActorIcon obj = (NActorIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NActorIcon");
			Int32 arg0 = (Int32)LuaScriptMgr.GetNumber(L, 2);
			obj.SetActorInfoById(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetActorInfo(IntPtr L)
	{
		// The overload is chosen by stack size, counting the receiver. obj:SetActorInfo(12) gives
		// 2 and takes the Int32 overload. obj:SetActorInfo(s, 1, 2, 3) gives 5 and takes the
		// string-plus-three-ints overload. Any other count is an error. There is no try/catch
		// here, so exceptions from either overload do not go through SetPendingException.
		int count = LuaDLL.lua_gettop(L);

		if (count == 2)
		{
			NActorIcon obj = (NActorIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NActorIcon");
			Int32 arg0 = (Int32)LuaScriptMgr.GetNumber(L, 2);
			obj.SetActorInfo(arg0);
			return 0;
		}
		else if (count == 5)
		{
			NActorIcon obj = (NActorIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NActorIcon");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			Int32 arg1 = (Int32)LuaScriptMgr.GetNumber(L, 3);
			Int32 arg2 = (Int32)LuaScriptMgr.GetNumber(L, 4);
			Int32 arg3 = (Int32)LuaScriptMgr.GetNumber(L, 5);
			obj.SetActorInfo(arg0, arg1, arg2, arg3);
			return 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: NActorIcon.SetActorInfo");
		}

		// Reached only after the error branch; the return is there because C# requires every path
		// to return a value.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetGradDelegate(IntPtr L)
	{
		try
		{
			// Slot 2 becomes the first argument of SetGradDelegate and slot 3 the second; each is
			// converted on its own by the same rule.
			LuaScriptMgr.CheckArgsCount(L, 3);
			NActorIcon obj = (NActorIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NActorIcon");
			ActorIconDelegate arg0 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);

			// A non-function value is taken as an existing ActorIconDelegate object. A Lua
			// function is wrapped in a parameterless closure that calls it with no arguments,
			// matching the delegate's empty parameter list.
			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (ActorIconDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(ActorIconDelegate));
			}
			else
			{
				// The closure captures func, so the LuaFunction reference lives as long as the
				// delegate does.
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = delegate()
				{
					func.Call();
				};				
			}

			ActorIconDelegate arg1 = null;
			LuaTypes funcType2 = LuaDLL.lua_type(L, 3);

			if (funcType2 != LuaTypes.LUA_TFUNCTION)
			{
				 arg1 = (ActorIconDelegate)LuaScriptMgr.GetNetObject(L, 3, typeof(ActorIconDelegate));
			}
			else
			{
				// This func is declared in its own block, so the second closure captures the
				// slot-3 function, not the slot-2 one.
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				arg1 = delegate()
				{
					func.Call();
				};				
			}

			obj.SetGradDelegate(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetClickDelegate(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NActorIcon obj = (NActorIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NActorIcon");
			ActorIconDelegate arg0 = null;
			LuaTypes funcType = LuaDLL.lua_type(L, 2);

			// The same conversion SetGradDelegate applies to slot 2, here for a single click
			// callback.
			if (funcType != LuaTypes.LUA_TFUNCTION)
			{
				 arg0 = (ActorIconDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(ActorIconDelegate));
			}
			else
			{
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
				arg0 = delegate()
				{
					func.Call();
				};				
			}

			obj.SetClickDelegate(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetClickLuaFunction(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NActorIcon obj = (NActorIcon)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NActorIcon");
			// Unlike SetClickDelegate, the Lua function is passed through as a LuaFunction without
			// being wrapped in a delegate.
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 2);
			obj.SetClickLuaFunction(arg0);
			return 0;
		}
		catch(Exception e)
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
			// Both operands go through "as UnityEngine.Object", so the comparison uses Unity's
			// overloaded ==, which also treats a destroyed object as equal to null.
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			bool o = obj1 == obj2;
			LuaScriptMgr.Push(L,o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
