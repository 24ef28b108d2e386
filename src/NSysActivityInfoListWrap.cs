/*
 * Binds NSysActivityInfoList for Lua with a zero-argument New, GetClassType and two lookup
 * methods. GetItemByIndex returns an NSysActivityList, and ActivityIdsByType returns a List<int>.
 * No fields are registered, and NData<NSysActivityList> is named as the base type. Both lookups
 * are called with method syntax: self in slot 1 and an integer in slot 2.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class NSysActivityInfoListWrap
{
    private static Type classType = typeof(NSysActivityInfoList);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("GetItemByIndex", GetItemByIndex),
            new LuaMethod("ActivityIdsByType", ActivityIdsByType),
            new LuaMethod("New", _CreateNSysActivityInfoList),
            new LuaMethod("GetClassType", GetClassType),
        };

        LuaField[] fields = new LuaField[]
        {
        };

        LuaScriptMgr.RegisterLib(L, "NSysActivityInfoList", typeof(NSysActivityInfoList), methods, fields, typeof(NData<NSysActivityList>));
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int _CreateNSysActivityInfoList(IntPtr L)
    {
        // Only a call with no arguments constructs an object; New(x) raises an invalid-arguments
        // error.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            NSysActivityInfoList obj = new NSysActivityInfoList();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            LuaDLL.luaL_error(L, "invalid arguments to method: NSysActivityInfoList.New");
        }

        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetItemByIndex(IntPtr L)
    {
        try
        {
            // Exactly two stack values are required, so list:GetItemByIndex() without an index
            // fails this count check.
            LuaScriptMgr.CheckArgsCount(L, 2);
            NSysActivityInfoList obj = (NSysActivityInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysActivityInfoList");
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            NSysActivityList o = obj.GetItemByIndex(arg0);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int ActivityIdsByType(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NSysActivityInfoList obj = (NSysActivityInfoList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysActivityInfoList");
            // The type key is cast to int, which truncates toward zero, so 4.6 queries type 4.
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            List<int> o = obj.ActivityIdsByType(arg0);
            // The List<int> is pushed as a single object with PushObject, giving one result.
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
}
