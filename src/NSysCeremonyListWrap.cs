/*
 * Exposes NSysCeremonyList to Lua: Register builds a method table and hands it to
 * LuaScriptMgr.RegisterLib under the name NSysCeremonyList, with NData<NSysCeremony> as the base
 * type and no fields. Each query wrapper reads the list from stack slot 1, converts the remaining
 * slots to ints, calls the matching list method and pushes one result. An exception inside a
 * wrapper is stored with SetPendingException rather than thrown back through the Lua callback, and
 * the wrapper then reports zero results.
 */
using System;
using System.Collections;
using LuaInterface;

public class NSysCeremonyListWrap
{
    /// <summary>
    /// Cached once, so GetClassType pushes the same Type object on every call.
    /// </summary>
    static Type classType = typeof(NSysCeremonyList);

    public static void Register(IntPtr L)
    {
        // Each string is the name Lua code calls, and each maps to the wrapper of the same C#
        // method; New maps to the constructor wrapper.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("GetItemByIndex", GetItemByIndex),
            new LuaMethod("GetItemsByDayAndIndex", GetItemsByDayAndIndex),
            new LuaMethod("GetDayIndexCount", GetDayIndexCount),
            new LuaMethod("GetMaxEndReward", GetMaxEndReward),
            new LuaMethod("GetEndRewards", GetEndRewards),
            new LuaMethod("GetCeremonys", GetCeremonys),
            new LuaMethod("New", _CreateNSysCeremonyList),
            new LuaMethod("GetClassType", GetClassType),
        };

        LuaField[] fields = new LuaField[0];

        LuaScriptMgr.RegisterLib(L, "NSysCeremonyList", typeof(NSysCeremonyList), methods, fields, typeof(NData<NSysCeremony>));
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateNSysCeremonyList(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        // New accepts no arguments; any other count goes to the error branch.
        if (count == 0)
        {
            NSysCeremonyList obj = new NSysCeremonyList();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: NSysCeremonyList.New");
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetItemByIndex(IntPtr L)
    {
        try
        {
            // The count includes the list itself in slot 1, so a Lua call list:GetItemByIndex(i)
            // supplies the two expected values.
            LuaScriptMgr.CheckArgsCount(L, 2);
            NSysCeremonyList obj = (NSysCeremonyList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysCeremonyList");
            // Lua numbers arrive as double and the cast truncates toward zero, so 2.9 becomes
            // index 2.
            int index = (int)LuaScriptMgr.GetNumber(L, 2);
            NSysCeremony result = obj.GetItemByIndex(index);
            LuaScriptMgr.PushObject(L, result);
            return 1;
        }
        catch (Exception e)
        {
            // Returning 0 tells Lua that no result was pushed.
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetItemsByDayAndIndex(IntPtr L)
    {
        try
        {
            // Three slots are expected: the list, then day, then index, in the order
            // GetItemsByDayAndIndex(day, index) takes them.
            LuaScriptMgr.CheckArgsCount(L, 3);
            NSysCeremonyList obj = (NSysCeremonyList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysCeremonyList");
            int day = (int)LuaScriptMgr.GetNumber(L, 2);
            int index = (int)LuaScriptMgr.GetNumber(L, 3);
            ArrayList result = obj.GetItemsByDayAndIndex(day, index);
            LuaScriptMgr.PushObject(L, result);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetDayIndexCount(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NSysCeremonyList obj = (NSysCeremonyList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysCeremonyList");
            int day = (int)LuaScriptMgr.GetNumber(L, 2);
            int result = obj.GetDayIndexCount(day);
            // The count is pushed with Push as a plain value, while the list and entry results use
            // PushObject.
            LuaScriptMgr.Push(L, result);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetMaxEndReward(IntPtr L)
    {
        try
        {
            // The parameterless queries need only the list itself on the stack, so exactly one
            // argument is required.
            LuaScriptMgr.CheckArgsCount(L, 1);
            NSysCeremonyList obj = (NSysCeremonyList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysCeremonyList");
            NSysCeremony result = obj.GetMaxEndReward();
            LuaScriptMgr.PushObject(L, result);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetEndRewards(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NSysCeremonyList obj = (NSysCeremonyList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysCeremonyList");
            ArrayList result = obj.GetEndRewards();
            LuaScriptMgr.PushObject(L, result);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetCeremonys(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NSysCeremonyList obj = (NSysCeremonyList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysCeremonyList");
            ArrayList result = obj.GetCeremonys();
            LuaScriptMgr.PushObject(L, result);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
}
