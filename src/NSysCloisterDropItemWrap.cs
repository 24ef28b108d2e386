/*
 * Exposes NSysCloisterDropItem to Lua under its own name, with NDataElement as base, a
 * zero-argument New, GetClassType and three fields. Chapter and Level have both a getter and a
 * setter, so Lua can change the values NSysCloisterDropItemList.GetDropItem matches on; AwardList
 * is read-only. Each accessor fetches the object from slot 1 and reports a Lua error naming the
 * field when no NSysCloisterDropItem is there. It then reads or writes the field, and any
 * exception is stored with SetPendingException.
 */
using System;
using LuaInterface;

public class NSysCloisterDropItemWrap
{
    static Type classType = typeof(NSysCloisterDropItem);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("New", _CreateNSysCloisterDropItem),
            new LuaMethod("GetClassType", GetClassType),
        };

        // A null setter, as for AwardList, leaves that field with no assignment path from Lua.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("Chapter", get_Chapter, set_Chapter),
            new LuaField("Level", get_Level, set_Level),
            new LuaField("AwardList", get_AwardList, null),
        };

        // NDataElement is given as the base type, matching the C# declaration.
        LuaScriptMgr.RegisterLib(L, "NSysCloisterDropItem", typeof(NSysCloisterDropItem), methods, fields, typeof(NDataElement));
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateNSysCloisterDropItem(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            NSysCloisterDropItem obj = new NSysCloisterDropItem();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: NSysCloisterDropItem.New");
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Chapter(IntPtr L)
    {
        try
        {
            // Slot 1 is the object being indexed; a value of another .NET type makes the cast
            // throw, which the catch handles.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NSysCloisterDropItem obj = (NSysCloisterDropItem)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                // A table without a backing object gets the unknown-member message; nil or any
                // other type gets the nil-index one.
                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name Chapter");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index Chapter on a nil value");
                }
            }

            LuaScriptMgr.Push(L, obj.Chapter);
            return 1;
        }
        catch (Exception e)
        {
            // Exceptions, including a failed cast, end up here, and the getter yields no value.
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Level(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NSysCloisterDropItem obj = (NSysCloisterDropItem)o;

            if (obj == null)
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

            LuaScriptMgr.Push(L, obj.Level);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_AwardList(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NSysCloisterDropItem obj = (NSysCloisterDropItem)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name AwardList");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index AwardList on a nil value");
                }
            }

            // AwardList is pushed as an object with PushObject; its Type is what
            // NSysCloisterDropItemList.GetDropCount counts by.
            LuaScriptMgr.PushObject(L, obj.AwardList);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Chapter(IntPtr L)
    {
        try
        {
            // For an assignment, the stack holds the object in slot 1, the field name in slot 2
            // and the new value in slot 3, which is why the value is read from slot 3 below.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NSysCloisterDropItem obj = (NSysCloisterDropItem)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name Chapter");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index Chapter on a nil value");
                }
            }

            // The number is truncated to int before it is stored, so assigning 3.7 sets Chapter to
            // 3.
            obj.Chapter = (int)LuaScriptMgr.GetNumber(L, 3);
            // A setter pushes nothing, so it returns 0 results on success as well as on failure.
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Level(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NSysCloisterDropItem obj = (NSysCloisterDropItem)o;

            if (obj == null)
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

            // Changing Level on an entry changes the chapter and level pair under which
            // GetDropItem finds it.
            obj.Level = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
}
