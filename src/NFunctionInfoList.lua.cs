/*
 * Exposes NFunctionInfoList to Lua. Register wires five query methods plus New and GetClassType,
 * with no fields, and registers them together with typeof(NData<NFunctionInfo>). Each query
 * wrapper checks for exactly two stack values, meaning self and one number. It fetches self
 * through GetNetObjectSelf, converts the number to Int32 or EFunctionType, calls the instance
 * method of the same name and pushes the single result. Int32 and Boolean results go through Push,
 * while NFunctionInfo and List<int> results go through PushObject. Any exception becomes the
 * interpreter's pending exception and the wrapper returns 0.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class NFunctionInfoListWrap {
	public NFunctionInfoListWrap() {}
	private static System.Type classType = typeof(NFunctionInfoList);

	public static void Register(IntPtr L) {
		LuaMethod[] methods = new LuaMethod[]{
			new LuaMethod("FunctionLevelById", FunctionLevelById),
			new LuaMethod("FunctionInfoById", FunctionInfoById),
			new LuaMethod("OpenIdsByRank", OpenIdsByRank),
			new LuaMethod("OpenIdsByLevel", OpenIdsByLevel),
			new LuaMethod("IsOpenByFunctionType", IsOpenByFunctionType),
			new LuaMethod("New", _CreateNFunctionInfoList),
			new LuaMethod("GetClassType", GetClassType),
		};
		// An empty array: no properties of the list are exposed as Lua fields.
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "NFunctionInfoList", typeof(NFunctionInfoList), methods, fields, typeof(NData<NFunctionInfo>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNFunctionInfoList(IntPtr L) {
		int count = LuaDLL.lua_gettop(L);
		// Like NFunctionInfo.New, only a call with no arguments creates an object; any argument
		// leads to the error call.
		if(count == 0){
			NFunctionInfoList obj = new NFunctionInfoList();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: NFunctionInfoList.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FunctionLevelById(IntPtr L) {
		try {
			// A colon call such as list:FunctionLevelById(3) places self and 3 on the stack,
			// giving the required count of 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NFunctionInfoList obj = (NFunctionInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NFunctionInfoList");
			// The cast to Int32 drops any fractional part, so an id of 3.7 is looked up as 3.
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Int32 o = obj.FunctionLevelById(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FunctionInfoById(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NFunctionInfoList obj = (NFunctionInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NFunctionInfoList");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			NFunctionInfo o = obj.FunctionInfoById(arg0);
			// The returned NFunctionInfo is pushed as an object, so Lua can read its four
			// properties through the NFunctionInfo getters.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenIdsByRank(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NFunctionInfoList obj = (NFunctionInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NFunctionInfoList");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			List<System.Int32> o = obj.OpenIdsByRank(arg0);
			// The List<int> of ids goes to PushObject as one object rather than being built
			// element by element here.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenIdsByLevel(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NFunctionInfoList obj = (NFunctionInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NFunctionInfoList");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			List<System.Int32> o = obj.OpenIdsByLevel(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsOpenByFunctionType(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			NFunctionInfoList obj = (NFunctionInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NFunctionInfoList");
			// The number is cast to int and then to the enum; C# enum casts do not validate, so an
			// integer that is not a defined EFunctionType value still reaches
			// IsOpenByFunctionType.
			EFunctionType arg0 = (EFunctionType)(int)LuaScriptMgr.GetNumber(L, 2);
			System.Boolean o = obj.IsOpenByFunctionType(arg0);
			// The Boolean result is pushed with Push, so Lua receives one value.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

}
