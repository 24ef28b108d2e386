/*
 * Registers NSysConfig with Lua under that name, with object as base type and no fields. It
 * exposes six typed readers, a zero-argument New and GetClassType. Every reader wrapper expects
 * the config object in slot 1 and a key string in slot 2, calls the matching NSysConfig method and
 * pushes one result. Scalars go out through Push and arrays through PushArray. Exceptions, such as
 * a FormatException from a malformed array entry, are stored with SetPendingException, and the
 * wrapper returns zero results.
 */
using System;
using LuaInterface;

public class NSysConfigWrap
{
    static Type classType = typeof(NSysConfig);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("GetStringValue", GetStringValue),
            new LuaMethod("GetIntConfigValue", GetIntConfigValue),
            new LuaMethod("GetFloatValue", GetFloatValue),
            new LuaMethod("GetStringArrayValue", GetStringArrayValue),
            new LuaMethod("GetIntArrayValue", GetIntArrayValue),
            new LuaMethod("GetFloatArrayValue", GetFloatArrayValue),
            new LuaMethod("New", _CreateNSysConfig),
            new LuaMethod("GetClassType", GetClassType),
        };

        LuaField[] fields = new LuaField[0];

        // typeof(object) is passed as the base type, unlike the list wrappers, which pass their
        // NData base.
        LuaScriptMgr.RegisterLib(L, "NSysConfig", typeof(NSysConfig), methods, fields, typeof(object));
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateNSysConfig(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        // Only a call with no arguments creates an object.
        if (count == 0)
        {
            NSysConfig obj = new NSysConfig();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: NSysConfig.New");
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetStringValue(IntPtr L)
    {
        try
        {
            // The count includes the config object, so config:GetStringValue(key) from Lua
            // supplies exactly two values.
            LuaScriptMgr.CheckArgsCount(L, 2);
            NSysConfig obj = (NSysConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysConfig");
            // The key is read as a Lua string. A missing key still returns normally with "", after
            // NSysConfig logs an error.
            string key = LuaScriptMgr.GetLuaString(L, 2);
            string result = obj.GetStringValue(key);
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
    static int GetIntConfigValue(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NSysConfig obj = (NSysConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysConfig");
            string key = LuaScriptMgr.GetLuaString(L, 2);
            // An absent key gives 0 here, so Lua cannot tell a missing key from a stored zero by
            // the result alone.
            int result = obj.GetIntConfigValue(key);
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
    static int GetFloatValue(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NSysConfig obj = (NSysConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysConfig");
            string key = LuaScriptMgr.GetLuaString(L, 2);
            // An absent key gives 0f, the same as a stored zero.
            float result = obj.GetFloatValue(key);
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
    static int GetStringArrayValue(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NSysConfig obj = (NSysConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysConfig");
            string key = LuaScriptMgr.GetLuaString(L, 2);
            string[] result = obj.GetStringArrayValue(key);
            // Arrays are pushed with PushArray rather than PushObject, unlike the ArrayList
            // results of the list wrappers.
            LuaScriptMgr.PushArray(L, result);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetIntArrayValue(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NSysConfig obj = (NSysConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysConfig");
            string key = LuaScriptMgr.GetLuaString(L, 2);
            // A malformed piece makes GetIntArrayValue throw; the catch stores that exception, and
            // no array is pushed.
            int[] result = obj.GetIntArrayValue(key);
            LuaScriptMgr.PushArray(L, result);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetFloatArrayValue(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NSysConfig obj = (NSysConfig)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysConfig");
            string key = LuaScriptMgr.GetLuaString(L, 2);
            float[] result = obj.GetFloatArrayValue(key);
            LuaScriptMgr.PushArray(L, result);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
}
