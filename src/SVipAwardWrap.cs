/*
 * Exposes the SVipAward class to Lua scripts: Register hands LuaScriptMgr a table named
 * "SVipAward" with a constructor, a type accessor, and getter/setter pairs for AwardType, AwardId
 * and AwardCount. Every accessor follows the same path: it takes the wrapped object from Lua stack
 * slot 1, reports a Lua error if that slot holds no SVipAward, and otherwise reads or writes the
 * C# property. Any .NET exception is caught and handed to the Lua runtime as a pending exception
 * instead of escaping through the native callback.
 */
using System;
using LuaInterface;

public class SVipAwardWrap {
	public SVipAwardWrap() {}

	static System.Type classType = typeof(SVipAward);
	/// <summary>
	/// Must run against a live Lua state before scripts touch SVipAward; the method and field
	/// arrays are paired with the class name and its base type in one call.
	/// </summary>
	static public void Register(System.IntPtr L) {
		LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("New", _CreateSVipAward),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[] {
			new LuaField("AwardType", get_AwardType, set_AwardType),
			new LuaField("AwardId", get_AwardId, set_AwardId),
			new LuaField("AwardCount", get_AwardCount, set_AwardCount),
		};

		LuaScriptMgr.RegisterLib(L, "SVipAward", typeof(SVipAward), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSVipAward(System.IntPtr L) {
		// The number of values on the Lua stack equals the number of arguments passed to New.
		int count = LuaDLL.lua_gettop(L);

		// Only the parameterless form is supported; SVipAward.New(x) with any argument reaches the
		// error branch.
		if (count == 0) {
			SVipAward obj = new SVipAward();
			LuaScriptMgr.PushObject(L, obj);
			// Returning 1 tells Lua that exactly one value, the new object, was pushed.
			return 1;
		}
		else {
			LuaDLL.luaL_error(L, "invalid arguments to method: SVipAward.New");
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L) {
		// Pushes the System.Type cached in classType rather than calling typeof on each request.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AwardType(System.IntPtr L) {
		try {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
			// A non-null value of another type makes this cast throw InvalidCastException, which
			// the catch block below handles.
			SVipAward obj = (SVipAward)o;

			if(obj == null) {
				// A table in slot 1 means the member lookup failed on a Lua table, so the message
				// differs from the nil case.
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name AwardType");
				else
					LuaDLL.luaL_error(L, "attempt to index AwardType on a nil value");
			}

            LuaScriptMgr.Push(L, obj.AwardType);
			return 1;
		}
		catch(Exception e) {
            // Records the exception on the Lua runtime and returns 0, so no value is pushed.
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AwardId(System.IntPtr L) {
		try {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
			SVipAward obj = (SVipAward)o;

			if(obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name AwardId");
				else
					LuaDLL.luaL_error(L, "attempt to index AwardId on a nil value");
			}

            LuaScriptMgr.Push(L, obj.AwardId);
			return 1;
		}
		catch(Exception e) {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AwardCount(System.IntPtr L) {
		try {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
			SVipAward obj = (SVipAward)o;

			if(obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name AwardCount");
				else
					LuaDLL.luaL_error(L, "attempt to index AwardCount on a nil value");
			}

            LuaScriptMgr.Push(L, obj.AwardCount);
			return 1;
		}
		catch(Exception e) {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AwardType(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SVipAward obj = (SVipAward)o;

			if(obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name AwardType");
				else
					LuaDLL.luaL_error(L, "attempt to index AwardType on a nil value");
			}
			// The object is in slot 1, and the value being assigned is read from slot 3.
			obj.AwardType = (int)LuaScriptMgr.GetNumber(L, 3);
			// A setter pushes nothing, so it returns 0 on success as well as on failure.
			return 0;
		} catch(Exception e) {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AwardId(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SVipAward obj = (SVipAward)o;

			if(obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name AwardId");
				else
					LuaDLL.luaL_error(L, "attempt to index AwardId on a nil value");
			}
			obj.AwardId = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		} catch(Exception e) {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AwardCount(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			SVipAward obj = (SVipAward)o;

			if(obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name AwardCount");
				else
					LuaDLL.luaL_error(L, "attempt to index AwardCount on a nil value");
			}
			obj.AwardCount = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		} catch(Exception e) {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
		}
	}
}
