/*
 * Registers NSysCloisterDropItemList with Lua, with base type NData<NSysCloisterDropItem>,
 * exposing GetDropItem, GetDropCount, a zero-argument New and GetClassType. Each method wrapper
 * reads the list from slot 1 and its numeric arguments from the following slots, calls the list
 * method and pushes its single result. Any exception is stored with SetPendingException, and the
 * wrapper returns zero results.
 */
using System;
using LuaInterface;

public class NSysCloisterDropItemListWrap
{
    static Type classType = typeof(NSysCloisterDropItemList);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("GetDropItem", GetDropItem),
            new LuaMethod("GetDropCount", GetDropCount),
            new LuaMethod("New", _CreateNSysCloisterDropItemList),
            new LuaMethod("GetClassType", GetClassType),
        };

        LuaField[] fields = new LuaField[0];

        LuaScriptMgr.RegisterLib(L, "NSysCloisterDropItemList", typeof(NSysCloisterDropItemList), methods, fields, typeof(NData<NSysCloisterDropItem>));
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateNSysCloisterDropItemList(IntPtr L)
    {
        // Any argument given to New sends the call to the error branch.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            NSysCloisterDropItemList obj = new NSysCloisterDropItemList();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: NSysCloisterDropItemList.New");
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetDropItem(IntPtr L)
    {
        try
        {
            // The slots are the list, then chapter, then level, so list:GetDropItem(2, 5) looks up
            // chapter 2, level 5.
            LuaScriptMgr.CheckArgsCount(L, 3);
            NSysCloisterDropItemList obj = (NSysCloisterDropItemList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysCloisterDropItemList");
            // The double-to-int cast truncates, so 2.5 becomes chapter 2.
            int chapter = (int)LuaScriptMgr.GetNumber(L, 2);
            int level = (int)LuaScriptMgr.GetNumber(L, 3);
            NSysCloisterDropItem result = obj.GetDropItem(chapter, level);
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
    static int GetDropCount(IntPtr L)
    {
        try
        {
            // Two slots are expected: the list and the type to count.
            LuaScriptMgr.CheckArgsCount(L, 2);
            NSysCloisterDropItemList obj = (NSysCloisterDropItemList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysCloisterDropItemList");
            int type = (int)LuaScriptMgr.GetNumber(L, 2);
            int result = obj.GetDropCount(type);
            // The count is a plain int, pushed with Push rather than PushObject.
            LuaScriptMgr.Push(L, result);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
}
