/*
 * Exposes NFunctionInfo to Lua scripts through LuaScriptMgr. Register builds a method table
 * holding the constructor New and GetClassType, plus a table of four property getters, and
 * registers both under the Lua name "NFunctionInfo" together with typeof(NDataElement). Every
 * callback receives the Lua state pointer, reads its inputs from the Lua stack and returns how
 * many values it pushed. The getters share one pattern: read the object in stack slot 1, report a
 * Lua error when it is missing, push one property, and turn any caught exception into a pending
 * exception with a return of 0.
 */
using System;
using LuaInterface;

public class NFunctionInfoWrap {
	public NFunctionInfoWrap() {}
	/// <summary>
	/// Computed once when the class is initialized and returned unchanged by every GetClassType
	/// call.
	/// </summary>
	private static System.Type classType = typeof(NFunctionInfo);

	public static void Register(IntPtr L) {
		LuaMethod[] methods = new LuaMethod[]{
			new LuaMethod("New", _CreateNFunctionInfo),
			new LuaMethod("GetClassType", GetClassType),
		};
		// Each field gets a getter and a null setter, so Lua can read these four properties but no
		// setter is registered for them.
		LuaField[] fields = new LuaField[]{
			new LuaField("FunctionId", get_FunctionId, null),
			new LuaField("RankLimit", get_RankLimit, null),
			new LuaField("LevelLimit", get_LevelLimit, null),
			new LuaField("FunctionName", get_FunctionName, null),
		};
		// Besides the Lua name and the wrapped type, typeof(NDataElement) is passed along with the
		// two tables.
		LuaScriptMgr.RegisterLib(L, "NFunctionInfo", typeof(NFunctionInfo), methods, fields, typeof(NDataElement));
	}

	/// <summary>
	/// The attribute marks this static method as a callback that native code can invoke through the
	/// LuaCSFunction delegate signature.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNFunctionInfo(IntPtr L) {
		// New accepts only an empty argument list: NFunctionInfo.New() gives a count of 0, so a
		// fresh object is pushed and 1 is returned, while NFunctionInfo.New(5) gives 1 and reaches
		// the error call.
		int count = LuaDLL.lua_gettop(L);
		if(count == 0){
			NFunctionInfo obj = new NFunctionInfo();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: NFunctionInfo.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FunctionId(IntPtr L) {
		try {
			// Slot 1 is the value being indexed; if it holds a different .NET type the cast throws
			// InvalidCastException, which the catch below handles.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NFunctionInfo obj = (NFunctionInfo)o;
			if(obj == null) {
				// The message depends on what slot 1 held: a table means a plain Lua table was
				// indexed with this name, anything else is reported as indexing nil.
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name FunctionId");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index FunctionId on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.FunctionId);
			return 1;
		}
		catch(Exception e) {
			// Records the exception on the shared interpreter instead of letting it leave the
			// native callback, and returns 0 so no value is pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RankLimit(IntPtr L) {
		// Same pattern as get_FunctionId, reading RankLimit instead.
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NFunctionInfo obj = (NFunctionInfo)o;
			if(obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name RankLimit");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index RankLimit on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.RankLimit);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LevelLimit(IntPtr L) {
		// Same pattern as get_FunctionId, reading LevelLimit instead.
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NFunctionInfo obj = (NFunctionInfo)o;
			if(obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name LevelLimit");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index LevelLimit on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.LevelLimit);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FunctionName(IntPtr L) {
		// Same pattern as get_FunctionId, reading FunctionName instead.
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			NFunctionInfo obj = (NFunctionInfo)o;
			if(obj == null) {
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE) {
					LuaDLL.luaL_error(L, "unknown member name FunctionName");
				}
				else {
					LuaDLL.luaL_error(L, "attempt to index FunctionName on a nil value");
				}
			}
			LuaScriptMgr.Push(L, obj.FunctionName);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

}
