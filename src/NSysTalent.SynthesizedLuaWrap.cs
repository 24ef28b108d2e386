/*
 * Exposes NSysTalentInfoList to Lua scripts through the LuaInterface binding layer. Register
 * builds one table of callable methods and one of property accessors. It registers both under the
 * name NSysTalentInfoList. Each callback reads its receiver from Lua stack slot 1, calls into the
 * object, pushes any result, and returns how many values it pushed. Exceptions are caught and
 * handed to SetPendingException rather than thrown across the native boundary, and the callback
 * then returns 0.
 */
using LuaInterface;

public class NSysTalentInfoListWrap {

	static System.Type classType = typeof(NSysTalentInfoList);

	public static void Register(System.IntPtr L) {
		LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("GetFileName", new LuaCSFunction(GetFileName)),
			new LuaMethod("GetElementTagName", new LuaCSFunction(GetElementTagName)),
			new LuaMethod("Load", new LuaCSFunction(Load)),
			new LuaMethod("New", new LuaCSFunction(_CreateNSysTalentInfoList)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		// Each field pairs a getter with an optional setter; the two list fields pass null as the
		// setter, so Lua gets read access only and no setter is registered for them.
		LuaField[] fields = new LuaField[] {
			new LuaField("FileName", new LuaCSFunction(get_FileName), new LuaCSFunction(set_FileName)),
			new LuaField("AttackSysTalentInfoList", new LuaCSFunction(get_AttackSysTalentInfoList), null),
			new LuaField("DefenceSysTalentInfoList", new LuaCSFunction(get_DefenceSysTalentInfoList), null),
		};

		// NData<NSysTalentInfo> is passed to RegisterLib as the base type of the registered
		// library.
		LuaScriptMgr.RegisterLib(L, "NSysTalentInfoList", typeof(NSysTalentInfoList), regs, fields, typeof(NData<NSysTalentInfo>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNSysTalentInfoList(System.IntPtr L) {
		// New accepts only an empty argument list; a call with one or more arguments skips
		// construction and reaches the error below.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0) {
			NSysTalentInfoList obj = new NSysTalentInfoList();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: NSysTalentInfoList.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FileName(System.IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysTalentInfoList obj = (NSysTalentInfoList)o;

			// A null receiver means slot 1 did not resolve to an NSysTalentInfoList. A table in
			// that slot is reported as an unknown member, and any other value is reported as
			// indexing nil.
			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name FileName");
				} else {
					LuaDLL.luaL_error(L, "attempt to index FileName on a nil value");
				}
			}

			// FileName goes out through Push, while the two list getters use PushObject to hand
			// Lua the list as an object.
			LuaScriptMgr.Push(L, obj.FileName);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttackSysTalentInfoList(System.IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysTalentInfoList obj = (NSysTalentInfoList)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name AttackSysTalentInfoList");
				} else {
					LuaDLL.luaL_error(L, "attempt to index AttackSysTalentInfoList on a nil value");
				}
			}

			// The list itself is pushed rather than a copy of its elements, so Lua receives the
			// instance held by obj.
			LuaScriptMgr.PushObject(L, obj.AttackSysTalentInfoList);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefenceSysTalentInfoList(System.IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysTalentInfoList obj = (NSysTalentInfoList)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name DefenceSysTalentInfoList");
				} else {
					LuaDLL.luaL_error(L, "attempt to index DefenceSysTalentInfoList on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.DefenceSysTalentInfoList);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FileName(System.IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			NSysTalentInfoList obj = (NSysTalentInfoList)o;

			if (obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name FileName");
				} else {
					LuaDLL.luaL_error(L, "attempt to index FileName on a nil value");
				}
			}

			// The new value is read from slot 3, not slot 2. In a field assignment the object sits
			// at slot 1 and the member key at slot 2.
			obj.FileName = LuaScriptMgr.GetString(L, 3);
			// An assignment returns no values to Lua, so the result count is 0.
			return 0;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFileName(System.IntPtr L) {
		try {
			// The count includes the receiver, so a colon call with no extra arguments gives
			// exactly 1. GetNetObjectSelf checks the receiver against the type name given here.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NSysTalentInfoList obj = (NSysTalentInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysTalentInfoList");
			string o = obj.GetFileName();
			LuaScriptMgr.Push(L, o);
			return 1;
		} catch(System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetElementTagName(System.IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			NSysTalentInfoList obj = (NSysTalentInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysTalentInfoList");
			string o = obj.GetElementTagName();
			LuaScriptMgr.Push(L, o);
			return 1;
		} catch(System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Load(System.IntPtr L) {
		try {
			// Two slots are required: the receiver and one string, which is passed to obj.Load
			// unchanged. Nothing is pushed back, so the result count is 0.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NSysTalentInfoList obj = (NSysTalentInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysTalentInfoList");
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.Load(arg0);
			return 0;
		} catch(System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
