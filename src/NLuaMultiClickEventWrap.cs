/*
 * Exposes NLuaMultiClickEvent, a MonoBehaviour, to Lua with one method, AddClick, and three
 * read-write fields, index, allObjects and objectsParent, each backed by its own getter and
 * setter. Getters read the component at index 1 and push the field value. Setters read the
 * component at index 1 and the new value at index 3, following the table, key, value order of Lua
 * field assignment. Every accessor first resolves the component and raises a Lua error with a
 * member-specific message when it is null. All wrappers that read the stack record managed
 * exceptions as pending on the shared Lua instance and return 0 instead of throwing.
 */
using System;
using LuaInterface;
using UnityEngine;

public class NLuaMultiClickEventWrap
{
	private static Type classType = typeof(NLuaMultiClickEvent);

	public static void Register(IntPtr L)
	{
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("AddClick", AddClick),
			new LuaMethod("New", _CreateNLuaMultiClickEvent),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("index", get_index, set_index),
			new LuaField("allObjects", get_allObjects, set_allObjects),
			new LuaField("objectsParent", get_objectsParent, set_objectsParent),
		};

		LuaScriptMgr.RegisterLib(L, "NLuaMultiClickEvent", typeof(NLuaMultiClickEvent), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNLuaMultiClickEvent(IntPtr L)
	{
		LuaDLL.luaL_error(L, "NLuaMultiClickEvent class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_index(IntPtr L)
	{
		try
		{
            // The direct cast throws InvalidCastException when index 1 holds a different .NET
            // object; the catch below records it as a pending exception.
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            NLuaMultiClickEvent o = (NLuaMultiClickEvent)obj;

            // A null result is reported according to the Lua type at index 1: a plain table gets
            // an unknown-member error, and any other value, such as nil, gets an indexing error.
            if (o == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name index");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index index on a nil value");
                }
            }

            // Exactly one value, the current index, is pushed, which is why the getter returns 1.
            LuaScriptMgr.Push(L, o.index);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			// No value is pushed when an exception was recorded, so the getter returns 0 results.
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_allObjects(IntPtr L)
	{
		try
		{
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            NLuaMultiClickEvent o = (NLuaMultiClickEvent)obj;

            if (o == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name allObjects");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index allObjects on a nil value");
                }
            }

            // The array is pushed as a single Lua value, so the getter reports one result.
            LuaScriptMgr.PushArray(L, o.allObjects);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_objectsParent(IntPtr L)
	{
		try
		{
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            NLuaMultiClickEvent o = (NLuaMultiClickEvent)obj;

            if (o == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name objectsParent");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index objectsParent on a nil value");
                }
            }

            LuaScriptMgr.Push(L, o.objectsParent);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_index(IntPtr L)
	{
		try
		{
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            // In a setter, index 2 holds the key name and is not read, because each setter serves
            // exactly one field.
            NLuaMultiClickEvent o = (NLuaMultiClickEvent)obj;

            if (o == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name index");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index index on a nil value");
                }
            }

            // The int cast truncates the Lua number toward zero, so 2.7 stores 2 and -1.5 stores
            // -1.
            o.index = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
    
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_allObjects(IntPtr L)
	{
		try
		{
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            NLuaMultiClickEvent o = (NLuaMultiClickEvent)obj;

            if (o == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name allObjects");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index allObjects on a nil value");
                }
            }

            // The value at index 3 is converted to a GameObject array, which replaces the
            // component's current allObjects reference.
            o.allObjects = LuaScriptMgr.GetArrayObject<GameObject>(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_objectsParent(IntPtr L)
	{
		try
		{
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            NLuaMultiClickEvent o = (NLuaMultiClickEvent)obj;

            if (o == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name objectsParent");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index objectsParent on a nil value");
                }
            }

            // The value is requested as a GameObject, and the result is cast to GameObject before
            // it replaces objectsParent.
            o.objectsParent = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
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
            // The contract matches the NLuaClickEvent wrapper: self, a Lua table, then a Lua
            // function, all forwarded to the component's AddClick.
            LuaScriptMgr.CheckArgsCount(L, 3);
            NLuaMultiClickEvent obj = (NLuaMultiClickEvent)LuaScriptMgr.GetUnityObjectSelf(L, 1, "NLuaMultiClickEvent");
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
	static int Lua_Eq(IntPtr L)
	{
		try
		{
            LuaScriptMgr.CheckArgsCount(L, 2);
            UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
            UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
            // Returns one boolean from Unity's overloaded equality. Non-Unity operands are cast to
            // null first, and a destroyed object compares equal to null.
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
