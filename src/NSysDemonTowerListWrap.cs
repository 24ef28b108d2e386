/*
 * Exposes NSysDemonTowerList to Lua. Register builds a table of named C# callbacks and passes it
 * to LuaScriptMgr.RegisterLib under the name NSysDemonTowerList, with NData<NSysDemonTower> as the
 * base type. Each method callback reads its arguments from the Lua stack, with the instance in
 * slot 1 and the other arguments after it, then calls the matching list method and pushes one
 * result. Exceptions are caught and handed to SetPendingException instead of leaving the callback,
 * and the callback then returns 0 results.
 */
using System;
using System.Collections;
using LuaInterface;

public class NSysDemonTowerListWrap
{
    private static Type classType = typeof(NSysDemonTowerList);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("GetElementList", new LuaCSFunction(GetElementList)),
            new LuaMethod("GetItemByIndex", new LuaCSFunction(GetItemByIndex)),
            new LuaMethod("GetTypeByLayer", new LuaCSFunction(GetTypeByLayer)),
            new LuaMethod("GetLevelIdByLayer", new LuaCSFunction(GetLevelIdByLayer)),
            new LuaMethod("GetDemonTowerAwards", new LuaCSFunction(GetDemonTowerAwards)),
            new LuaMethod("GetDemonTowerVipAwards", new LuaCSFunction(GetDemonTowerVipAwards)),
            new LuaMethod("New", new LuaCSFunction(_CreateNSysDemonTowerList)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };
        // The list class exposes no fields or properties to Lua, so the field table is empty.
        LuaField[] fields = new LuaField[0];
        LuaScriptMgr.RegisterLib(L, "NSysDemonTowerList", typeof(NSysDemonTowerList), methods, fields, typeof(NData<NSysDemonTower>));
    }

    /// <summary>
    /// Slot 1 must hold the receiver. A colon call such as list:GetTypeByLayer(3) places list there
    /// and 3 in slot 2.
    /// </summary>
    private static NSysDemonTowerList GetSelf(IntPtr L)
    {
        return (NSysDemonTowerList)LuaScriptMgr.GetNetObjectSelf(L, 1, "NSysDemonTowerList");
    }

    /// <summary>
    /// The attribute marks the method as a callback invoked from native Lua code, which
    /// ahead-of-time compiled Mono builds require.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateNSysDemonTowerList(IntPtr L)
    {
        // New accepts only an empty argument list. Any argument makes it raise a Lua error instead
        // of constructing an object.
        if (LuaDLL.lua_gettop(L) == 0)
        {
            LuaScriptMgr.PushObject(L, new NSysDemonTowerList());
            return 1;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: NSysDemonTowerList.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        // Needs no receiver or arguments, and ignores any that are given.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetElementList(IntPtr L)
    {
        try
        {
            // The count includes the receiver, so GetElementList takes no other argument.
            LuaScriptMgr.CheckArgsCount(L, 1);
            ArrayList list = GetSelf(L).GetElementList();
            LuaScriptMgr.PushObject(L, list);
            return 1;
        }
        catch (Exception e)
        {
            // The exception is stored as pending on the Lua state, and returning 0 means the call
            // yields no values.
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetItemByIndex(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NSysDemonTowerList self = GetSelf(L);
            // The cast to int drops any fraction, so a Lua value of 2.7 becomes index 2.
            int index = (int)LuaScriptMgr.GetNumber(L, 2);
            // An out-of-range index makes GetItemByIndex return null, and that null is pushed as
            // the single result.
            LuaScriptMgr.PushObject(L, self.GetItemByIndex(index));
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetTypeByLayer(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NSysDemonTowerList self = GetSelf(L);
            int layer = (int)LuaScriptMgr.GetNumber(L, 2);
            // Push, not PushObject, carries the int result. A layer with no row pushes 0.
            LuaScriptMgr.Push(L, self.GetTypeByLayer(layer));
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetLevelIdByLayer(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NSysDemonTowerList self = GetSelf(L);
            int layer = (int)LuaScriptMgr.GetNumber(L, 2);
            LuaScriptMgr.Push(L, self.GetLevelIdByLayer(layer));
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetDemonTowerAwards(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NSysDemonTowerList self = GetSelf(L);
            int layer = (int)LuaScriptMgr.GetNumber(L, 2);
            ArrayList awards = self.GetDemonTowerAwards(layer);
            // A layer with no row returns null, which is still pushed as one result.
            LuaScriptMgr.PushObject(L, awards);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetDemonTowerVipAwards(IntPtr L)
    {
        try
        {
            // Three slots are expected: the receiver, the layer, then the 1-based VIP level.
            LuaScriptMgr.CheckArgsCount(L, 3);
            NSysDemonTowerList self = GetSelf(L);
            int layer = (int)LuaScriptMgr.GetNumber(L, 2);
            int vipLevel = (int)LuaScriptMgr.GetNumber(L, 3);
            // Null comes back for an unknown layer or for a VIP level outside 1 to VipList.Count.
            ArrayList awards = self.GetDemonTowerVipAwards(layer, vipLevel);
            LuaScriptMgr.PushObject(L, awards);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
}
