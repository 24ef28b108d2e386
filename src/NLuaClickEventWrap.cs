/*
 * Exposes NLuaClickEvent components to Lua. Register builds a method table and a write-only
 * Callback field, then hands both to LuaScriptMgr.RegisterLib with MonoBehaviour as the base type.
 * Each static function below is a native Lua callback: it reads its arguments from the Lua stack
 * at L, calls into the component and returns how many results it pushed. New always raises an
 * error, so instances can only reach Lua as existing objects. Wrappers that read arguments catch
 * managed exceptions and record them on the shared LuaScriptMgr instance instead of letting them
 * out into native code.
 */
using System;
using LuaInterface;

public class NLuaClickEventWrap
{
	private static Type classType = typeof(NLuaClickEvent);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("AddClick", AddClick),
			new LuaMethod("RegisterCallback", RegisterCallback),
			new LuaMethod("New", _CreateNLuaClickEvent),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("Callback", null, set_Callback),
		};

		LuaScriptMgr.RegisterLib(L, "NLuaClickEvent", typeof(NLuaClickEvent), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNLuaClickEvent(IntPtr L)
	{
		LuaDLL.luaL_error(L, "NLuaClickEvent class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Callback(IntPtr L)
	{
		try
		{
            // As a field setter, index 1 holds the target object, index 2 the key and index 3 the
            // assigned value.
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            NLuaClickEvent o = (NLuaClickEvent)obj;

            if (o == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name Callback");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index Callback on a nil value");
                }
            }

            LuaTypes funcType = LuaDLL.lua_type(L, 3);

            // A non-function value is converted as a .NET Callback object. A Lua function is
            // wrapped in a parameterless delegate that calls it with no arguments each time the
            // delegate is invoked.
            if (funcType != LuaTypes.LUA_TFUNCTION)
            {
                o.Callback = (Callback)LuaScriptMgr.GetNetObject(L, 3, typeof(Callback));
            }
            else
            {
                LuaFunction arg3 = LuaScriptMgr.ToLuaFunction(L, 3);
                o.Callback = (Callback)delegate()
                {
                    arg3.Call();
                };
            }
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddClick(IntPtr L)
	{
		try
		{
            // Three stack slots are expected: the component as self, then a Lua table and a Lua
            // function, both passed on to the component's AddClick.
            LuaScriptMgr.CheckArgsCount(L, 3);
            NLuaClickEvent obj = (NLuaClickEvent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NLuaClickEvent");
            LuaTable arg0 = LuaScriptMgr.GetLuaTable(L, 2);
            LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
            obj.AddClick(arg0, arg1);
            return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterCallback(IntPtr L)
	{
		try
		{
            LuaScriptMgr.CheckArgsCount(L, 1);
            NLuaClickEvent obj = (NLuaClickEvent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NLuaClickEvent");
            obj.RegisterCallback();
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
            // Values that are not a UnityEngine.Object become null here. Unity's overloaded ==
            // then also treats a destroyed object as equal to null.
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
