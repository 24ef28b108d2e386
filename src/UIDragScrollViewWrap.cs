/// <summary>
/// Exposes the UIDragScrollView component to Lua. Register publishes a table of callbacks and one
/// getter/setter pair under the name "UIDragScrollView", with MonoBehaviour passed as the base
/// type. Each callback follows the Lua C-function convention: it reads its arguments from stack
/// slots starting at 1 and returns how many results it pushed. Managed exceptions are not thrown
/// across the native boundary. They are handed to SetPendingException, and the callback returns 0.
/// </summary>
public class UIDragScrollViewWrap {
	public UIDragScrollViewWrap() {}

	static System.Type classType = typeof(UIDragScrollView);


	public static void Register(System.IntPtr L) {
		// "__eq" is the Lua metamethod name, so comparing two wrapped values with == in Lua calls
		// Lua_Eq.
		LuaMethod[] methods = new LuaMethod[] {
			new LuaMethod("OnPress", OnPress),
			new LuaMethod("OnDrag", OnDrag),
			new LuaMethod("OnScroll", OnScroll),
			new LuaMethod("New", _CreateUIDragScrollView),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[] {
			new LuaField("scrollView", get_scrollView, set_scrollView),
		};

		LuaScriptMgr.RegisterLib(L, "UIDragScrollView", typeof(UIDragScrollView), methods, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUIDragScrollView(System.IntPtr L) {
		// Calling New from Lua always reports an error and creates no component.
		LuaInterface.LuaDLL.luaL_error(L, "UIDragScrollView class does not have a constructor function");
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L) {
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_scrollView(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			UIDragScrollView obj = (UIDragScrollView)o;

			// A null object yields one of two messages: a Lua table in slot 1 is reported as an
			// unknown member name, and anything else is reported as indexing a nil value.
			if (obj == null) {
				var type = LuaInterface.LuaDLL.lua_type(L, 1);

				if (type == LuaInterface.LuaTypes.LUA_TTABLE) {
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name scrollView");
				} else {
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
				}
			}

			// Returns 1 because exactly one value, the current scroll view, is pushed.
			LuaScriptMgr.Push(L, obj.scrollView);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_scrollView(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			UIDragScrollView obj = (UIDragScrollView)o;

			if (obj == null) {
				var type = LuaInterface.LuaDLL.lua_type(L, 1);

				if (type == LuaInterface.LuaTypes.LUA_TTABLE) {
					LuaInterface.LuaDLL.luaL_error(L, "unknown member name scrollView");
				} else {
					LuaInterface.LuaDLL.luaL_error(L, "attempt to index scrollView on a nil value");
				}
			}

			// The new value is read from slot 3, not 2. UIScrollView is passed as the expected
			// type before the cast assigns it to the field.
			obj.scrollView = (UIScrollView)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIScrollView));
			return 0;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnPress(System.IntPtr L) {
		try {
			// Exactly two arguments are required: the component in slot 1 and the pressed flag in
			// slot 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			UIDragScrollView obj = (UIDragScrollView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIDragScrollView");
			System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.OnPress(arg0);
			return 0;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnDrag(System.IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			UIDragScrollView obj = (UIDragScrollView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIDragScrollView");
			UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 2);
			obj.OnDrag(arg0);
			return 0;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnScroll(System.IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			UIDragScrollView obj = (UIDragScrollView)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIDragScrollView");
			// GetNumber's result is narrowed to float, so a value such as 0.1 becomes the nearest
			// single-precision value.
			System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			obj.OnScroll(arg0);
			return 0;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
            // The as casts give null for any value that is not a UnityEngine.Object, so two such
            // values compare equal. Unity's == overload also treats a destroyed object as equal to
            // null.
            UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;			
            UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;			
			bool o = obj1 == obj2;
			LuaScriptMgr.Push(L, o);
			return 1;
		} catch (System.Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
