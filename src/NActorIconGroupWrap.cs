/*
 * Exposes NActorIconGroup to Lua scripts. Register passes a table of callable methods and a table
 * of field accessors to LuaScriptMgr.RegisterLib, which binds them under the name NActorIconGroup
 * with MonoBehaviour as the base type. Each callback follows the Lua C function convention: it
 * reads its arguments from the stack of L and returns how many results it pushed. The field
 * accessors take the target from stack slot 1 and raise a Lua error when no NActorIconGroup is
 * found there. Most callbacks hand managed exceptions to the interpreter as pending exceptions, so
 * they do not escape into native code.
 */
using System;
using LuaInterface;

public class NActorIconGroupWrap {
	public NActorIconGroupWrap() {}

	/// <summary>
	/// Pushed by GetClassType so scripts can obtain the managed Type of the wrapped class.
	/// </summary>
	private static System.Type classType = typeof(NActorIconGroup);

	/// <summary>
	/// Must run on a live Lua state before any script uses NActorIconGroup. The name strings in
	/// both tables are the exact keys that Lua code indexes, so renaming one breaks every script
	/// that uses it.
	/// </summary>
	public static void Register(System.IntPtr L) {
		// The __eq entry routes Lua's == operator for these objects through Lua_Eq.
		LuaMethod[] regs = new LuaMethod[] 
		{
			new LuaMethod("SetActorIcon", SetActorIcon),
			new LuaMethod("New", _CreateNActorIconGroup),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Each field pairs a getter with a setter, so all five fields are both readable and
		// writable from Lua.
		LuaField[] fields = new LuaField[] 
		{
			new LuaField("enemyActors", get_enemyActors, set_enemyActors),
			new LuaField("hpSlider", get_hpSlider, set_hpSlider),
			new LuaField("sliderProgress", get_sliderProgress, set_sliderProgress),
			new LuaField("modelindex", get_modelindex, set_modelindex),
			new LuaField("showPower", get_showPower, set_showPower),
		};

		LuaScriptMgr.RegisterLib(L, "NActorIconGroup", typeof(NActorIconGroup), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// MonoPInvokeCallback lets the static method be handed to native Lua as a callback under
	/// ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNActorIconGroup(IntPtr L) {
		// New always raises a Lua error, so scripts cannot create instances through it and must
		// receive them from managed code.
		LuaDLL.luaL_error(L, "NActorIconGroup class does not have a constructor function");	return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L) {
		// Exactly one value is pushed, which is why the method returns 1.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_enemyActors(IntPtr L) {
		object o = null;
		try {
			// Slot 1 holds the object being indexed.
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconGroup obj = (NActorIconGroup)o;
			if (obj == null)
            {
				// A table in slot 1 is reported as an unknown member, because the indexed value
				// resolved to no NActorIconGroup. Any other type, such as nil, is reported as
				// indexing a nil value.
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name enemyActors");
				else
                    LuaDLL.luaL_error(L, "attempt to index enemyActors on a nil value");
            }
		   // The array goes through PushArray, while the other getters use Push.
		   LuaScriptMgr.PushArray(L, obj.enemyActors);
			return 1;
		} catch(Exception e) {
			// Stores the exception on the interpreter and returns zero results instead of throwing
			// across the native boundary.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hpSlider(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconGroup obj = (NActorIconGroup)o;
			if (obj == null)
            {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name hpSlider");
				else
                    LuaDLL.luaL_error(L, "attempt to index hpSlider on a nil value");
            }
		   LuaScriptMgr.Push(L, obj.hpSlider);
			return 1;
		} catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sliderProgress(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconGroup obj = (NActorIconGroup)o;
			if (obj == null)
            {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name sliderProgress");
				else
                    LuaDLL.luaL_error(L, "attempt to index sliderProgress on a nil value");
            }
		   LuaScriptMgr.Push(L, obj.sliderProgress);
			return 1;
		} catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_modelindex(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconGroup obj = (NActorIconGroup)o;
			if (obj == null)
            {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name modelindex");
				else
                    LuaDLL.luaL_error(L, "attempt to index modelindex on a nil value");
            }
		   // The int field reaches Lua as a number.
		   LuaScriptMgr.Push(L, obj.modelindex);
			return 1;
		} catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_showPower(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconGroup obj = (NActorIconGroup)o;
			if (obj == null)
            {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name showPower");
				else
                    LuaDLL.luaL_error(L, "attempt to index showPower on a nil value");
            }
		   LuaScriptMgr.Push(L, obj.showPower);
			return 1;
		} catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enemyActors(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconGroup obj = (NActorIconGroup)o;
			if (obj == null)
            {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name enemyActors");
				else
                    LuaDLL.luaL_error(L, "attempt to index enemyActors on a nil value");
            }
			// Setters read the new value from slot 3, with the object in slot 1; slot 2 is not
			// read. Here the value is converted to an NActorIconSelect array.
			obj.enemyActors = LuaScriptMgr.GetArrayObject<NActorIconSelect>(L, 3);
			return 0;
		} catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hpSlider(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconGroup obj = (NActorIconGroup)o;
			if (obj == null)
            {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name hpSlider");
				else
                    LuaDLL.luaL_error(L, "attempt to index hpSlider on a nil value");
            }
			// The value is fetched as a Unity object of type UISlider before the cast.
			obj.hpSlider = (UISlider)LuaScriptMgr.GetUnityObject(L, 3, typeof(UISlider));
			return 0;
		} catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sliderProgress(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconGroup obj = (NActorIconGroup)o;
			if (obj == null)
            {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name sliderProgress");
				else
                    LuaDLL.luaL_error(L, "attempt to index sliderProgress on a nil value");
            }
			// sliderProgress is typed UILabel, so the value is fetched as a label.
			obj.sliderProgress = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
			return 0;
		} catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_modelindex(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconGroup obj = (NActorIconGroup)o;
			if (obj == null)
            {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name modelindex");
				else
                    LuaDLL.luaL_error(L, "attempt to index modelindex on a nil value");
            }
			// The cast truncates the Lua number toward zero, so 2.9 stores 2 and -2.9 stores -2.
			obj.modelindex = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		} catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_showPower(IntPtr L) {
		object o = null;
		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NActorIconGroup obj = (NActorIconGroup)o;
			if (obj == null)
            {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				   LuaDLL.luaL_error(L, "unknown member name showPower");
				else
                    LuaDLL.luaL_error(L, "attempt to index showPower on a nil value");
            }
			// The value in slot 3 is read as a Lua boolean.
			obj.showPower = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		} catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetActorIcon(IntPtr L) {
		// Both overloads take the receiver plus one argument, so the count must be exactly 2, and
		// the argument's type picks the overload.
		int count = LuaDLL.lua_gettop(L);

		// The ArrayList check runs first, so a value that passes both type checks always takes
		// this branch.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(NActorIconGroup), typeof(System.Collections.ArrayList)))
		{
			// Slot 1 is the receiver and slot 2 is the argument passed to the managed method.
			NActorIconGroup obj = (NActorIconGroup)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NActorIconGroup");
			System.Collections.ArrayList arg0 = (System.Collections.ArrayList)LuaScriptMgr.GetLuaObject(L, 2);
			obj.SetActorIcon(arg0);
			return 0;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(NActorIconGroup), typeof(System.Collections.Generic.List<com.norbelio.common.proto.client.OwnedCardInfo>)))
		{
			NActorIconGroup obj = (NActorIconGroup)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NActorIconGroup");
			System.Collections.Generic.List<com.norbelio.common.proto.client.OwnedCardInfo> arg0 = (System.Collections.Generic.List<com.norbelio.common.proto.client.OwnedCardInfo>)LuaScriptMgr.GetLuaObject(L, 2);
			obj.SetActorIcon(arg0);
			return 0;
		}

		// Reached for any other count or argument type. For example, a call with only the object
		// gives a count of 1 and ends here.
		LuaDLL.luaL_error(L, "invalid arguments to method: NActorIconGroup.SetActorIcon");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L) {
		try {
			// Exactly two operands are required, one for each side of ==.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Values that are not UnityEngine.Object become null through as.
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			// Unity's overloaded == is used here. Two non-Unity values are both null after as, so
			// they compare true, and a destroyed Unity object compares equal to null.
			bool o = obj1 == obj2;
			LuaScriptMgr.Push(L, o);
			return 1;
		} catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
