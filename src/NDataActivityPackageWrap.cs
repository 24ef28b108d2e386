/*
 * Exposes NDataActivityPackage to Lua scripts. Register builds one table of callable methods and
 * one of property getter and setter pairs, then hands both to LuaScriptMgr.RegisterLib under the
 * Lua name NDataActivityPackage. Each callback follows the Lua C-function convention: it reads its
 * inputs from the Lua stack and returns how many results it pushed. Property accessors find their
 * target through GetFieldTarget. Method wrappers check the exact argument count and fetch the
 * receiver with GetNetObjectSelf. The accessor and method wrappers catch every exception, hand it
 * to the interpreter through SetPendingException and return zero results.
 */
using System;
using System.Collections;
using LuaInterface;
using com.norbelio.common.proto.client;

/// <summary>
/// 活动包数据类的Lua导出
/// </summary>
public class NDataActivityPackageWrap
{
    /// <summary>
    /// Type of the wrapped class, computed once and pushed to Lua by GetClassType.
    /// </summary>
    private static Type classType = typeof(NDataActivityPackage);

    /// <summary>
    /// Must run against a live Lua state before any script uses NDataActivityPackage. It only
    /// builds the registration tables and passes them on, and creates no instance itself.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Each entry binds a Lua-visible name to one of the static callbacks below. New maps to
        // the constructor wrapper, and the instance entries expect the object at stack index 1, as
        // Lua colon-call syntax supplies.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("GetIsEventPoint", new LuaCSFunction(GetIsEventPoint)),
            new LuaMethod("GetLocalEventPoint", new LuaCSFunction(GetLocalEventPoint)),
            new LuaMethod("GetLocalEventPointForType2", new LuaCSFunction(GetLocalEventPointForType2)),
            new LuaMethod("GetLocalEventShowForType2", new LuaCSFunction(GetLocalEventShowForType2)),
            new LuaMethod("GetLocalEventPointForType7", new LuaCSFunction(GetLocalEventPointForType7)),
            new LuaMethod("GetSeverEventPoint", new LuaCSFunction(GetSeverEventPoint)),
            new LuaMethod("GetPlayerEventByType", new LuaCSFunction(GetPlayerEventByType)),
            new LuaMethod("GetAddUpPurchaseGetHero", new LuaCSFunction(GetAddUpPurchaseGetHero)),
            new LuaMethod("GetSyncEventContinueDay0", new LuaCSFunction(GetSyncEventContinueDay0)),
            new LuaMethod("GetSyncWeekContinuePurchaseItem", new LuaCSFunction(GetSyncWeekContinuePurchaseItem)),
            new LuaMethod("ReplaceSyncEventContinueDay0", new LuaCSFunction(ReplaceSyncEventContinueDay0)),
            new LuaMethod("ReplaceSyncEventItem0", new LuaCSFunction(ReplaceSyncEventItem0)),
            new LuaMethod("ReplaceContinuePurchaseItem", new LuaCSFunction(ReplaceContinuePurchaseItem)),
            new LuaMethod("GetSyncEventItem0", new LuaCSFunction(GetSyncEventItem0)),
            new LuaMethod("GetAllPlayerEvent", new LuaCSFunction(GetAllPlayerEvent)),
            new LuaMethod("RefreshMonthCardActivity", new LuaCSFunction(RefreshMonthCardActivity)),
            new LuaMethod("New", new LuaCSFunction(_CreateNDataActivityPackage)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };

        // Each field pairs a getter, which pushes the current property value, with a setter, which
        // writes the value found at stack index 3.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("IsFirstPurchaseIsShow", new LuaCSFunction(get_IsFirstPurchaseIsShow), new LuaCSFunction(set_IsFirstPurchaseIsShow)),
            new LuaField("IsAddUpPurchaseIsShow", new LuaCSFunction(get_IsAddUpPurchaseIsShow), new LuaCSFunction(set_IsAddUpPurchaseIsShow)),
            new LuaField("IsOpened", new LuaCSFunction(get_IsOpened), new LuaCSFunction(set_IsOpened)),
            new LuaField("IsPointForType2", new LuaCSFunction(get_IsPointForType2), new LuaCSFunction(set_IsPointForType2)),
            new LuaField("IsShowForType2", new LuaCSFunction(get_IsShowForType2), new LuaCSFunction(set_IsShowForType2)),
            new LuaField("IsPointForType9", new LuaCSFunction(get_IsPointForType9), new LuaCSFunction(set_IsPointForType9)),
            new LuaField("IsPointForType11", new LuaCSFunction(get_IsPointForType11), new LuaCSFunction(set_IsPointForType11)),
            new LuaField("IsPointForType8", new LuaCSFunction(get_IsPointForType8), new LuaCSFunction(set_IsPointForType8)),
            new LuaField("TabIndex", new LuaCSFunction(get_TabIndex), new LuaCSFunction(set_TabIndex)),
            new LuaField("MonthPlayerEvent", new LuaCSFunction(get_MonthPlayerEvent), new LuaCSFunction(set_MonthPlayerEvent)),
        };

        // Publishes both tables under the Lua name NDataActivityPackage. The type passed after the
        // field table is NDataPackage, given to RegisterLib together with the wrapped type.
        LuaScriptMgr.RegisterLib(L, "NDataActivityPackage", typeof(NDataActivityPackage), regs, fields, typeof(NDataPackage));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateNDataActivityPackage(IntPtr L)
    {
        // lua_gettop gives the number of arguments on the stack. Only zero is accepted, so
        // NDataActivityPackage.New() builds an object and New(1) reaches the error below.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            // The parameterless constructor is the only one reachable from Lua. The new object
            // goes back as a single result.
            NDataActivityPackage obj = new NDataActivityPackage();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        // Any nonzero argument count reports a Lua error that names the method. Returning 0 means
        // nothing was pushed.
        LuaDLL.luaL_error(L, "invalid arguments to method: NDataActivityPackage.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Pushes the cached classType as one result. It reads no arguments.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// 取栈上第一个参数作为对象, 为空时报告Lua错误
    /// </summary>
    static NDataActivityPackage GetFieldTarget(IntPtr L, string fieldName)
    {
        // Stack index 1 holds the object whose property is being read or written. The direct cast
        // throws InvalidCastException if that slot holds some other .NET object, and the caller's
        // catch block then records it.
        object o = LuaScriptMgr.GetLuaObject(L, 1);
        NDataActivityPackage obj = (NDataActivityPackage)o;

        // A null here means slot 1 did not map to an NDataActivityPackage instance, for example
        // nil or a plain Lua table.
        if (obj == null)
        {
            LuaTypes types = LuaDLL.lua_type(L, 1);

            // A table at index 1 gets the unknown-member message naming fieldName. Any other type
            // gets the nil-index message, so reading IsOpened on nil reports "attempt to index
            // IsOpened on a nil value".
            if (types == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + fieldName);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + fieldName + " on a nil value");
            }
        }

        // Every caller dereferences this result straight away to read or assign one property.
        return obj;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsFirstPurchaseIsShow(IntPtr L)
    {
        try
        {
            // Getter shape shared by the nine getters below: fetch the target, push one property
            // value, report 1 result. The name passed in only feeds GetFieldTarget's error text.
            NDataActivityPackage obj = GetFieldTarget(L, "IsFirstPurchaseIsShow");
            LuaScriptMgr.Push(L, obj.IsFirstPurchaseIsShow);
            return 1;
        }
        catch (Exception e)
        {
            // Any exception, including a bad cast inside GetFieldTarget, is caught here and stored
            // on the interpreter as pending. Returning 0 tells Lua no value was pushed.
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsAddUpPurchaseIsShow(IntPtr L)
    {
        try
        {
            NDataActivityPackage obj = GetFieldTarget(L, "IsAddUpPurchaseIsShow");
            LuaScriptMgr.Push(L, obj.IsAddUpPurchaseIsShow);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsOpened(IntPtr L)
    {
        try
        {
            NDataActivityPackage obj = GetFieldTarget(L, "IsOpened");
            // IsOpened goes through the same Push overload as the boolean flags, while its setter
            // reads it back as a number.
            LuaScriptMgr.Push(L, obj.IsOpened);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsPointForType2(IntPtr L)
    {
        try
        {
            NDataActivityPackage obj = GetFieldTarget(L, "IsPointForType2");
            LuaScriptMgr.Push(L, obj.IsPointForType2);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsShowForType2(IntPtr L)
    {
        try
        {
            NDataActivityPackage obj = GetFieldTarget(L, "IsShowForType2");
            LuaScriptMgr.Push(L, obj.IsShowForType2);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsPointForType9(IntPtr L)
    {
        try
        {
            NDataActivityPackage obj = GetFieldTarget(L, "IsPointForType9");
            LuaScriptMgr.Push(L, obj.IsPointForType9);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsPointForType11(IntPtr L)
    {
        try
        {
            NDataActivityPackage obj = GetFieldTarget(L, "IsPointForType11");
            LuaScriptMgr.Push(L, obj.IsPointForType11);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsPointForType8(IntPtr L)
    {
        try
        {
            NDataActivityPackage obj = GetFieldTarget(L, "IsPointForType8");
            LuaScriptMgr.Push(L, obj.IsPointForType8);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TabIndex(IntPtr L)
    {
        try
        {
            NDataActivityPackage obj = GetFieldTarget(L, "TabIndex");
            // TabIndex is pushed the same way. Its setter truncates incoming numbers to int.
            LuaScriptMgr.Push(L, obj.TabIndex);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MonthPlayerEvent(IntPtr L)
    {
        try
        {
            NDataActivityPackage obj = GetFieldTarget(L, "MonthPlayerEvent");
            // MonthPlayerEvent is an object, so it goes through PushObject rather than the Push
            // used for the flag and number properties.
            LuaScriptMgr.PushObject(L, obj.MonthPlayerEvent);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsFirstPurchaseIsShow(IntPtr L)
    {
        try
        {
            NDataActivityPackage obj = GetFieldTarget(L, "IsFirstPurchaseIsShow");
            // Setter shape shared by the setters below: slot 1 is the target and slot 3 the new
            // value, and nothing is pushed, so it returns 0. GetBoolean reads slot 3 as a Lua
            // boolean.
            obj.IsFirstPurchaseIsShow = LuaScriptMgr.GetBoolean(L, 3);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsAddUpPurchaseIsShow(IntPtr L)
    {
        try
        {
            NDataActivityPackage obj = GetFieldTarget(L, "IsAddUpPurchaseIsShow");
            obj.IsAddUpPurchaseIsShow = LuaScriptMgr.GetBoolean(L, 3);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsOpened(IntPtr L)
    {
        try
        {
            NDataActivityPackage obj = GetFieldTarget(L, "IsOpened");
            // The Lua number is cast to int, which drops any fraction toward zero: 2.9 stores 2
            // and -1.5 stores -1.
            obj.IsOpened = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsPointForType2(IntPtr L)
    {
        try
        {
            NDataActivityPackage obj = GetFieldTarget(L, "IsPointForType2");
            obj.IsPointForType2 = LuaScriptMgr.GetBoolean(L, 3);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsShowForType2(IntPtr L)
    {
        try
        {
            NDataActivityPackage obj = GetFieldTarget(L, "IsShowForType2");
            obj.IsShowForType2 = LuaScriptMgr.GetBoolean(L, 3);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsPointForType9(IntPtr L)
    {
        try
        {
            NDataActivityPackage obj = GetFieldTarget(L, "IsPointForType9");
            obj.IsPointForType9 = LuaScriptMgr.GetBoolean(L, 3);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsPointForType11(IntPtr L)
    {
        try
        {
            NDataActivityPackage obj = GetFieldTarget(L, "IsPointForType11");
            obj.IsPointForType11 = LuaScriptMgr.GetBoolean(L, 3);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsPointForType8(IntPtr L)
    {
        try
        {
            NDataActivityPackage obj = GetFieldTarget(L, "IsPointForType8");
            obj.IsPointForType8 = LuaScriptMgr.GetBoolean(L, 3);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_TabIndex(IntPtr L)
    {
        try
        {
            NDataActivityPackage obj = GetFieldTarget(L, "TabIndex");
            // Same truncation as IsOpened: 1.0 from Lua stores 1, and 1.99 also stores 1.
            obj.TabIndex = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_MonthPlayerEvent(IntPtr L)
    {
        try
        {
            NDataActivityPackage obj = GetFieldTarget(L, "MonthPlayerEvent");
            // The value at slot 3 is fetched as a PlayerEvent and cast. A value of another .NET
            // type makes the cast throw, which ends in the catch block.
            obj.MonthPlayerEvent = (PlayerEvent)LuaScriptMgr.GetNetObject(L, 3, typeof(PlayerEvent));
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetIsEventPoint(IntPtr L)
    {
        try
        {
            // Method shape: CheckArgsCount demands an exact count that includes the receiver, so
            // obj:GetIsEventPoint() passes 1 and any extra argument fails. GetNetObjectSelf then
            // reads the receiver from slot 1, using the class name for its error text.
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataActivityPackage obj = (NDataActivityPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataActivityPackage");
            bool result = obj.GetIsEventPoint();
            LuaScriptMgr.Push(L, result);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLocalEventPoint(IntPtr L)
    {
        try
        {
            // Two slots, the receiver plus eventType. For obj:GetLocalEventPoint(3), slot 2 holds
            // 3 and is truncated to int before the call.
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataActivityPackage obj = (NDataActivityPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataActivityPackage");
            int eventType = (int)LuaScriptMgr.GetNumber(L, 2);
            bool result = obj.GetLocalEventPoint(eventType);
            LuaScriptMgr.Push(L, result);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLocalEventPointForType2(IntPtr L)
    {
        try
        {
            // Same one-slot shape as GetIsEventPoint, with no arguments beyond the receiver.
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataActivityPackage obj = (NDataActivityPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataActivityPackage");
            bool result = obj.GetLocalEventPointForType2();
            LuaScriptMgr.Push(L, result);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLocalEventShowForType2(IntPtr L)
    {
        try
        {
            // One-slot call. The boolean result is pushed as the single return value.
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataActivityPackage obj = (NDataActivityPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataActivityPackage");
            bool result = obj.GetLocalEventShowForType2();
            LuaScriptMgr.Push(L, result);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetLocalEventPointForType7(IntPtr L)
    {
        try
        {
            // One-slot call forwarding to GetLocalEventPointForType7, with its boolean pushed
            // back.
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataActivityPackage obj = (NDataActivityPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataActivityPackage");
            bool result = obj.GetLocalEventPointForType7();
            LuaScriptMgr.Push(L, result);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSeverEventPoint(IntPtr L)
    {
        try
        {
            // Same two-slot shape as GetLocalEventPoint, forwarding eventType to
            // GetSeverEventPoint and pushing the boolean result.
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataActivityPackage obj = (NDataActivityPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataActivityPackage");
            int eventType = (int)LuaScriptMgr.GetNumber(L, 2);
            bool result = obj.GetSeverEventPoint(eventType);
            LuaScriptMgr.Push(L, result);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetPlayerEventByType(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataActivityPackage obj = (NDataActivityPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataActivityPackage");
            int eventType = (int)LuaScriptMgr.GetNumber(L, 2);
            // The returned ArrayList goes back through PushObject as one result rather than as
            // separate values.
            ArrayList result = obj.GetPlayerEventByType(eventType);
            LuaScriptMgr.PushObject(L, result);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetAddUpPurchaseGetHero(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataActivityPackage obj = (NDataActivityPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataActivityPackage");
            // Returns a SyncEventContinueDay rather than a list, still pushed as one object
            // result.
            SyncEventContinueDay result = obj.GetAddUpPurchaseGetHero();
            LuaScriptMgr.PushObject(L, result);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSyncEventContinueDay0(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataActivityPackage obj = (NDataActivityPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataActivityPackage");
            // Slot 2 must hold a SyncEventContinueDay. The cast throws for another .NET type, and
            // the catch block records it.
            SyncEventContinueDay continueDay = (SyncEventContinueDay)LuaScriptMgr.GetNetObject(L, 2, typeof(SyncEventContinueDay));
            ArrayList result = obj.GetSyncEventContinueDay0(continueDay);
            LuaScriptMgr.PushObject(L, result);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSyncWeekContinuePurchaseItem(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataActivityPackage obj = (NDataActivityPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataActivityPackage");
            // Slot 2 is read as a SyncWeekContinuePurchase, and the ArrayList built from it is
            // pushed as one result.
            SyncWeekContinuePurchase weekPurchase = (SyncWeekContinuePurchase)LuaScriptMgr.GetNetObject(L, 2, typeof(SyncWeekContinuePurchase));
            ArrayList result = obj.GetSyncWeekContinuePurchaseItem(weekPurchase);
            LuaScriptMgr.PushObject(L, result);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReplaceSyncEventContinueDay0(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataActivityPackage obj = (NDataActivityPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataActivityPackage");
            // This wrapper takes a SyncEventContinueDay0 in slot 2, not the SyncEventContinueDay
            // that GetSyncEventContinueDay0 takes.
            SyncEventContinueDay0 continueDay0 = (SyncEventContinueDay0)LuaScriptMgr.GetNetObject(L, 2, typeof(SyncEventContinueDay0));
            obj.ReplaceSyncEventContinueDay0(continueDay0);
            // Replace wrappers push nothing, so a Lua caller receives no return values.
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReplaceSyncEventItem0(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataActivityPackage obj = (NDataActivityPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataActivityPackage");
            // Slot 2 is read as a SyncEventItem0 and passed straight to the instance method.
            SyncEventItem0 eventItem0 = (SyncEventItem0)LuaScriptMgr.GetNetObject(L, 2, typeof(SyncEventItem0));
            obj.ReplaceSyncEventItem0(eventItem0);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReplaceContinuePurchaseItem(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataActivityPackage obj = (NDataActivityPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataActivityPackage");
            // Unlike the other Replace wrappers, slot 2 here is a number, truncated to int, rather
            // than a .NET object.
            int eventType = (int)LuaScriptMgr.GetNumber(L, 2);
            obj.ReplaceContinuePurchaseItem(eventType);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetSyncEventItem0(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataActivityPackage obj = (NDataActivityPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataActivityPackage");
            // Slot 2 is read as a SyncEventItem, while ReplaceSyncEventItem0 reads a
            // SyncEventItem0.
            SyncEventItem startItem = (SyncEventItem)LuaScriptMgr.GetNetObject(L, 2, typeof(SyncEventItem));
            ArrayList result = obj.GetSyncEventItem0(startItem);
            LuaScriptMgr.PushObject(L, result);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetAllPlayerEvent(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataActivityPackage obj = (NDataActivityPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataActivityPackage");
            // One-slot call whose ArrayList result is pushed as a single object.
            ArrayList result = obj.GetAllPlayerEvent();
            LuaScriptMgr.PushObject(L, result);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RefreshMonthCardActivity(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataActivityPackage obj = (NDataActivityPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataActivityPackage");
            // Runs only for its effect on obj. Returning 0 means Lua receives nothing.
            obj.RefreshMonthCardActivity();
            return 0;
        }
        catch (Exception e)
        {
            // As in the other accessor and method wrappers, a failure is stored as pending on the
            // interpreter and the call returns no values.
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
}
