/*
 * Exposes NSysDemonTower to Lua. Register publishes a New constructor, GetClassType and six
 * read-only properties through LuaScriptMgr.RegisterLib, with NDataElement as the base type. Each
 * property getter resolves the object in stack slot 1 through GetTarget, reads one property and
 * pushes it, using Push for the int values and PushObject for the ArrayList values. Exceptions
 * raised while reading are caught and stored with SetPendingException, and the getter then returns
 * 0 results.
 */
using System;
using LuaInterface;

public class NSysDemonTowerWrap
{
    /// <summary>
    /// Computed once for the class and pushed by GetClassType.
    /// </summary>
    private static Type classType = typeof(NSysDemonTower);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("New", new LuaCSFunction(_CreateNSysDemonTower)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };
        // Each field has a getter and a null setter, so Lua can read these properties but has no
        // callback for assigning them.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("SortLine", new LuaCSFunction(get_SortLine), null),
            new LuaField("LevelId", new LuaCSFunction(get_LevelId), null),
            new LuaField("Type", new LuaCSFunction(get_Type), null),
            new LuaField("AwardList", new LuaCSFunction(get_AwardList), null),
            new LuaField("VipList", new LuaCSFunction(get_VipList), null),
            new LuaField("VipAwardList", new LuaCSFunction(get_VipAwardList), null),
        };
        LuaScriptMgr.RegisterLib(L, "NSysDemonTower", typeof(NSysDemonTower), methods, fields, typeof(NDataElement));
    }

    private static NSysDemonTower GetTarget(IntPtr L, string memberName)
    {
        // Slot 1 holds the object being indexed. A null result leads to one of two Lua errors,
        // depending on what that slot holds.
        NSysDemonTower target = (NSysDemonTower)LuaScriptMgr.GetLuaObject(L, 1);
        if (target == null)
        {
            // A table in slot 1 gets the unknown-member message. Any other value gets the
            // nil-index message, and both messages name the member.
            if (LuaDLL.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + memberName);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
            }
        }
        return target;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateNSysDemonTower(IntPtr L)
    {
        // As in the list wrapper, New takes no arguments, and passing any raises a Lua error.
        if (LuaDLL.lua_gettop(L) == 0)
        {
            LuaScriptMgr.PushObject(L, new NSysDemonTower());
            return 1;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: NSysDemonTower.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_SortLine(IntPtr L)
    {
        try
        {
            // The name passed to GetTarget appears only in its error text. The property actually
            // read is fixed by the line that follows.
            NSysDemonTower target = GetTarget(L, "SortLine");
            LuaScriptMgr.Push(L, target.SortLine);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_LevelId(IntPtr L)
    {
        try
        {
            NSysDemonTower target = GetTarget(L, "LevelId");
            LuaScriptMgr.Push(L, target.LevelId);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Type(IntPtr L)
    {
        try
        {
            NSysDemonTower target = GetTarget(L, "Type");
            LuaScriptMgr.Push(L, target.Type);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_AwardList(IntPtr L)
    {
        try
        {
            NSysDemonTower target = GetTarget(L, "AwardList");
            LuaScriptMgr.PushObject(L, target.AwardList);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_VipList(IntPtr L)
    {
        try
        {
            NSysDemonTower target = GetTarget(L, "VipList");
            LuaScriptMgr.PushObject(L, target.VipList);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_VipAwardList(IntPtr L)
    {
        try
        {
            NSysDemonTower target = GetTarget(L, "VipAwardList");
            // The outer ArrayList is pushed as one object, and Lua reaches the nested lists built
            // by Parse through it.
            LuaScriptMgr.PushObject(L, target.VipAwardList);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
}
