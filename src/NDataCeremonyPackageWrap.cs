/*
 * Exposes NDataCeremonyPackage to Lua scripts through LuaInterface. Register collects the callable
 * methods and the CeremonyLastTime property accessors, then hands them to LuaScriptMgr.RegisterLib
 * under the Lua name NDataCeremonyPackage, with NDataPackage given as the base type. Each method
 * callback takes the instance from stack index 1, converts the remaining Lua arguments to the C#
 * parameter types, forwards the call and pushes any result back. The integer each callback returns
 * is the number of values it left for Lua. Exceptions are stored with SetPendingException rather
 * than thrown out of the callback.
 */
using System;
using LuaInterface;

public class NDataCeremonyPackageWrap
{
    public NDataCeremonyPackageWrap() { }
    /// <summary>
    /// Set once when the type is loaded, so GetClassType pushes the same Type object on every call.
    /// </summary>
    private static Type classType = typeof(NDataCeremonyPackage);

    /// <summary>
    /// Must run against a live Lua state before any script refers to NDataCeremonyPackage. Scripts
    /// call the strings in the table, so renaming a C# method alone does not change the Lua name.
    /// </summary>
    public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]{
            new LuaMethod("InitCeremony", InitCeremony),
            new LuaMethod("GetCeremonyAward", GetCeremonyAward),
            new LuaMethod("SetCeremonyAward", SetCeremonyAward),
            new LuaMethod("GetCeremonyState", GetCeremonyState),
            new LuaMethod("GetCeremonyStateByType", GetCeremonyStateByType),
            new LuaMethod("SetCeremonyState", SetCeremonyState),
            new LuaMethod("SetCeremonyStateByType", SetCeremonyStateByType),
            new LuaMethod("DoCeremony", DoCeremony),
            new LuaMethod("GetRewardCount", GetRewardCount),
            new LuaMethod("New", _CreateNDataCeremonyPackage),
            new LuaMethod("GetClassType", GetClassType),
        };

        // CeremonyLastTime is the only property exposed, and scripts read and assign it through
        // this getter and setter pair.
        LuaField[] fields = new LuaField[]{
            new LuaField("CeremonyLastTime", get_CeremonyLastTime, set_CeremonyLastTime),
        };

        LuaScriptMgr.RegisterLib(L, "NDataCeremonyPackage", typeof(NDataCeremonyPackage), regs, fields, typeof(NDataPackage));
    }

    /// <summary>
    /// Backs NDataCeremonyPackage.New and accepts only the zero-argument form: with any value on
    /// the stack it reports an error instead of constructing an object.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateNDataCeremonyPackage(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            NDataCeremonyPackage obj = new NDataCeremonyPackage();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: NDataCeremonyPackage.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Getter for CeremonyLastTime, invoked when a script reads the property. The object being
    /// indexed is at stack index 1, and the current value is pushed as the single result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CeremonyLastTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaScriptMgr.GetLuaObject(L, 1);
            NDataCeremonyPackage obj = (NDataCeremonyPackage)o;

            // A null here means slot 1 did not resolve to an object. A Lua table gets the
            // unknown-member message and anything else, such as nil, gets the nil-index message,
            // so scripts can tell a bad member name on a table from indexing nothing.
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                    LuaDLL.luaL_error(L, "unknown member name CeremonyLastTime");
                else
                    LuaDLL.luaL_error(L, "attempt to index CeremonyLastTime on a nil value");
            }

            LuaScriptMgr.Push(L, obj.CeremonyLastTime);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// Setter for CeremonyLastTime. The assigned value is read from stack index 3 because an
    /// assignment arrives as object, key and value, and this code never reads the key in slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_CeremonyLastTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaScriptMgr.GetLuaObject(L, 1);
            NDataCeremonyPackage obj = (NDataCeremonyPackage)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                    LuaDLL.luaL_error(L, "unknown member name CeremonyLastTime");
                else
                    LuaDLL.luaL_error(L, "attempt to index CeremonyLastTime on a nil value");
            }

            // Lua numbers arrive as doubles and the cast drops the fraction, so assigning 12.9
            // stores 12 and -3.7 stores -3.
            obj.CeremonyLastTime = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// Takes the instance and a CeremonyState message. CheckArgsCount(L, 2) counts the instance
    /// too, so a script passes exactly one argument after the object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int InitCeremony(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataCeremonyPackage obj = (NDataCeremonyPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCeremonyPackage");
            // The message is fetched with GetNetObject against its expected type rather than read
            // as a number.
            com.norbelio.common.proto.client.CeremonyState arg0 = (com.norbelio.common.proto.client.CeremonyState)LuaScriptMgr.GetNetObject(L, 2, typeof(com.norbelio.common.proto.client.CeremonyState));
            obj.InitCeremony(arg0);
            return 0;
        }
        catch (Exception e)
        {
            // Storing the exception instead of throwing keeps it from unwinding through the native
            // Lua call, and returning 0 pushes no results.
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// Forwards one truncated integer and pushes the boolean result, so Lua receives true or false.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCeremonyAward(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataCeremonyPackage obj = (NDataCeremonyPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCeremonyPackage");
            System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
            System.Boolean o = obj.GetCeremonyAward(arg0);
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
    /// Same argument shape as GetCeremonyAward, but it returns 0 values, so a script gets nothing
    /// back from this call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetCeremonyAward(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataCeremonyPackage obj = (NDataCeremonyPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCeremonyPackage");
            System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
            obj.SetCeremonyAward(arg0);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCeremonyState(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataCeremonyPackage obj = (NDataCeremonyPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCeremonyPackage");
            System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
            System.Int32 o = obj.GetCeremonyState(arg0);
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
    /// Shares GetCeremonyState's shape: one integer in and one integer pushed back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetCeremonyStateByType(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataCeremonyPackage obj = (NDataCeremonyPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCeremonyPackage");
            System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
            System.Int32 o = obj.GetCeremonyStateByType(arg0);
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
    /// Takes two integers after the instance, so CheckArgsCount expects 3, and pushes the boolean
    /// that SetCeremonyState returns.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetCeremonyState(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 3);
            NDataCeremonyPackage obj = (NDataCeremonyPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCeremonyPackage");
            System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
            System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
            System.Boolean o = obj.SetCeremonyState(arg0, arg1);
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
    /// Mirrors SetCeremonyState for the ByType variant, and both integers are truncated from Lua
    /// numbers before the call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetCeremonyStateByType(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 3);
            NDataCeremonyPackage obj = (NDataCeremonyPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCeremonyPackage");
            System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
            System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
            System.Boolean o = obj.SetCeremonyStateByType(arg0, arg1);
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
    /// The first argument is converted to Int32 and then cast to ActivityType. A C# enum cast
    /// accepts any integer, so a number with no matching named member still reaches DoCeremony.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DoCeremony(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 3);
            NDataCeremonyPackage obj = (NDataCeremonyPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCeremonyPackage");
            com.norbelio.common.proto.client.ActivityType arg0 = (com.norbelio.common.proto.client.ActivityType)(System.Int32)LuaScriptMgr.GetNumber(L, 2);
            System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
            obj.DoCeremony(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// Takes only the instance, hence CheckArgsCount(L, 1), and pushes the integer count.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetRewardCount(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataCeremonyPackage obj = (NDataCeremonyPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataCeremonyPackage");
            System.Int32 o = obj.GetRewardCount();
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
