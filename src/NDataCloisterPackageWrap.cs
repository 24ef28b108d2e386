/*
 * Exposes NDataCloisterPackage to Lua scripts. Register lists the callable methods, including New
 * and GetClassType, and passes them to LuaScriptMgr.RegisterLib with NDataPackage as the base type
 * and an empty field list, so this registration adds no properties. Each callback takes the
 * instance from stack index 1, converts the remaining Lua arguments, calls the matching method and
 * pushes its result. Integers arrive as truncated Lua numbers, and message objects and lists are
 * pushed with PushObject. Any exception is stored with SetPendingException before the callback
 * returns 0 results.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class NDataCloisterPackageWrap
{
    public NDataCloisterPackageWrap() { }
    /// <summary>
    /// Cached Type that GetClassType pushes on each call.
    /// </summary>
    private static Type classType = typeof(NDataCloisterPackage);

    /// <summary>
    /// Call once per Lua state before scripts use NDataCloisterPackage. The string in each
    /// LuaMethod is the name scripts call, independent of the C# method name.
    /// </summary>
    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]{
            new LuaMethod("SetData", SetData),
            new LuaMethod("GetItem", GetItem),
            new LuaMethod("GetItemByRank", GetItemByRank),
            new LuaMethod("ReplaceCloisterItem", ReplaceCloisterItem),
            new LuaMethod("GetCount", GetCount),
            new LuaMethod("GetFreezeIdList", GetFreezeIdList),
            new LuaMethod("AddFreezeId", AddFreezeId),
            new LuaMethod("RemoveFreezeId", RemoveFreezeId),
            new LuaMethod("SetActorResetTime", SetActorResetTime),
            new LuaMethod("GetActorResetTime", GetActorResetTime),
            new LuaMethod("SetFreezeActorBuyTime", SetFreezeActorBuyTime),
            new LuaMethod("GetFreezeActorBuyTime", GetFreezeActorBuyTime),
            new LuaMethod("GetItemResetMaxCount", GetItemResetMaxCount),
            new LuaMethod("GetActorResetMaxCount", GetActorResetMaxCount),
            new LuaMethod("New", _CreateNDataCloisterPackage),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Left empty, so every value is reached through getter and setter methods such as
        // GetActorResetTime and SetActorResetTime rather than through properties.
        LuaField[] fields = new LuaField[]{
        };

        LuaScriptMgr.RegisterLib(L, "NDataCloisterPackage", typeof(NDataCloisterPackage), regs, fields, typeof(NDataPackage));
    }

    /// <summary>
    /// Constructor behind Lua's NDataCloisterPackage.New. Any argument count other than zero raises
    /// a Lua error that names New.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateNDataCloisterPackage(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            NDataCloisterPackage obj = new NDataCloisterPackage();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: NDataCloisterPackage.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// The argument comes from GetVarObject as a plain object, so whatever Lua value the script
    /// passes is handed to SetData with no type check in this callback.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetData(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataCloisterPackage obj = (NDataCloisterPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCloisterPackage");
            object arg0 = LuaScriptMgr.GetVarObject(L, 2);
            obj.SetData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            // Storing the exception rather than letting it propagate keeps it out of the native
            // Lua call, and the 0 return means no values are pushed.
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// Looks up an item by one integer argument and pushes the CloisterItemMessage with PushObject,
    /// since it is an object rather than a number or boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetItem(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataCloisterPackage obj = (NDataCloisterPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCloisterPackage");
            System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
            com.norbelio.common.proto.client.CloisterItemMessage o = obj.GetItem(arg0);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// Same shape as GetItem, but the integer goes to GetItemByRank, so a script chooses the lookup
    /// by the name it calls.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetItemByRank(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataCloisterPackage obj = (NDataCloisterPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCloisterPackage");
            System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
            com.norbelio.common.proto.client.CloisterItemMessage o = obj.GetItemByRank(arg0);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// Needs three stack slots: the instance, an integer, and a CloisterItemMessage at index 3 that
    /// is fetched with GetNetObject against its expected type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReplaceCloisterItem(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 3);
            NDataCloisterPackage obj = (NDataCloisterPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCloisterPackage");
            System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
            com.norbelio.common.proto.client.CloisterItemMessage arg1 = (com.norbelio.common.proto.client.CloisterItemMessage)LuaScriptMgr.GetNetObject(L, 3, typeof(com.norbelio.common.proto.client.CloisterItemMessage));
            obj.ReplaceCloisterItem(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// Takes no arguments beyond the instance and pushes the count as an integer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCount(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataCloisterPackage obj = (NDataCloisterPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCloisterPackage");
            System.Int32 o = obj.GetCount();
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// Pushes the List&lt;int&gt; returned by GetFreezeIdList through PushObject, the same path
    /// used for message objects, rather than through Push.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetFreezeIdList(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataCloisterPackage obj = (NDataCloisterPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCloisterPackage");
            System.Collections.Generic.List<System.Int32> o = obj.GetFreezeIdList();
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// AddFreezeId and RemoveFreezeId each take one integer and return nothing to Lua. A value such
    /// as 7.5 reaches them as 7.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddFreezeId(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataCloisterPackage obj = (NDataCloisterPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCloisterPackage");
            System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
            obj.AddFreezeId(arg0);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RemoveFreezeId(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataCloisterPackage obj = (NDataCloisterPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCloisterPackage");
            System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
            obj.RemoveFreezeId(arg0);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// The actor reset time and freeze actor buy time pairs follow one pattern. Each setter reads
    /// one integer from index 2 and returns 0 values, and each getter takes only the instance and
    /// pushes one integer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetActorResetTime(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataCloisterPackage obj = (NDataCloisterPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCloisterPackage");
            // Truncated from a Lua double, so any fractional part is dropped before the setter
            // sees it.
            System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
            obj.SetActorResetTime(arg0);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetActorResetTime(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataCloisterPackage obj = (NDataCloisterPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCloisterPackage");
            System.Int32 o = obj.GetActorResetTime();
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetFreezeActorBuyTime(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataCloisterPackage obj = (NDataCloisterPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCloisterPackage");
            System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
            obj.SetFreezeActorBuyTime(arg0);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetFreezeActorBuyTime(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataCloisterPackage obj = (NDataCloisterPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCloisterPackage");
            System.Int32 o = obj.GetFreezeActorBuyTime();
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// GetItemResetMaxCount and GetActorResetMaxCount take only the instance, and the count check
    /// of 1 rejects calls that pass extra arguments.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetItemResetMaxCount(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataCloisterPackage obj = (NDataCloisterPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCloisterPackage");
            System.Int32 o = obj.GetItemResetMaxCount();
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetActorResetMaxCount(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataCloisterPackage obj = (NDataCloisterPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCloisterPackage");
            System.Int32 o = obj.GetActorResetMaxCount();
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
