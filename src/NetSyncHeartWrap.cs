/*
 * Exposes the SyncHeart protocol buffer message to Lua scripts under the library name
 * NetSyncHeart. Register builds two tables and hands them to LuaScriptMgr.RegisterLib: callable
 * methods, and read-only fields whose setters are null. Each callback reads its arguments from the
 * Lua stack L, converts them with LuaScriptMgr helpers, calls the matching member of the message
 * class, pushes any result and returns how many values it pushed. Instance members expect the
 * message in stack slot 1. Register must run on a Lua state before scripts use NetSyncHeart, and
 * scripts cannot construct a message with New.
 */
using System;
using LuaInterface;
using Google.ProtocolBuffers;

public class NetSyncHeartWrap
{
    /// <summary>
    /// Cached once when the class is first used, so GetClassType does no type lookup per call.
    /// </summary>
    static Type classType = typeof(com.norbelio.common.proto.client.SyncHeart);

    /// <summary>
    /// Must be called once for each Lua state before any script indexes NetSyncHeart. The string in
    /// each entry is the key that scripts use, which is why the Lua names can differ from the C#
    /// method names.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // The name New maps to _CreateNetSyncHeart, which only raises an error. Scripts therefore
        // get instances from ParseFrom, ParseDelimitedFrom or DefaultInstance, or build them
        // through the builder methods.
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("WriteTo", WriteTo),
            new LuaMethod("GetHashCode", GetHashCode),
            new LuaMethod("Equals", Equals),
            new LuaMethod("ParseFrom", ParseFrom),
            new LuaMethod("ParseDelimitedFrom", ParseDelimitedFrom),
            new LuaMethod("CreateBuilder", CreateBuilder),
            new LuaMethod("ToBuilder", ToBuilder),
            new LuaMethod("CreateBuilderForType", CreateBuilderForType),
            new LuaMethod("New", _CreateNetSyncHeart),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Every entry passes null as its setter, so all of these members are read-only from Lua.
        // The FieldNumber getters and DefaultInstance read nothing from the stack. The remaining
        // getters read the message from slot 1, so they only work on an instance.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("HeartFieldNumber", get_HeartFieldNumber, null),
            new LuaField("DailyCountFieldNumber", get_DailyCountFieldNumber, null),
            new LuaField("DailyCurrentCountFieldNumber", get_DailyCurrentCountFieldNumber, null),
            new LuaField("CurrentTimeFieldNumber", get_CurrentTimeFieldNumber, null),
            new LuaField("HeartFullTimeFieldNumber", get_HeartFullTimeFieldNumber, null),
            new LuaField("MaxHeartFieldNumber", get_MaxHeartFieldNumber, null),
            new LuaField("CostHeartsFieldNumber", get_CostHeartsFieldNumber, null),
            new LuaField("DefaultInstance", get_DefaultInstance, null),
            new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
            new LuaField("HasHeart", get_HasHeart, null),
            new LuaField("Heart", get_Heart, null),
            new LuaField("HasDailyCount", get_HasDailyCount, null),
            new LuaField("DailyCount", get_DailyCount, null),
            new LuaField("HasDailyCurrentCount", get_HasDailyCurrentCount, null),
            new LuaField("DailyCurrentCount", get_DailyCurrentCount, null),
            new LuaField("HasCurrentTime", get_HasCurrentTime, null),
            new LuaField("CurrentTime", get_CurrentTime, null),
            new LuaField("HasHeartFullTime", get_HasHeartFullTime, null),
            new LuaField("HeartFullTime", get_HeartFullTime, null),
            new LuaField("HasMaxHeart", get_HasMaxHeart, null),
            new LuaField("MaxHeart", get_MaxHeart, null),
            new LuaField("HasCostHearts", get_HasCostHearts, null),
            new LuaField("CostHearts", get_CostHearts, null),
            new LuaField("IsInitialized", get_IsInitialized, null),
            new LuaField("SerializedSize", get_SerializedSize, null),
        };

        // Scripts must use the name NetSyncHeart, not the CLR type name. The last argument passes
        // the GeneratedMessageLite base type that SyncHeart is registered with.
        LuaScriptMgr.RegisterLib(L, "NetSyncHeart", typeof(com.norbelio.common.proto.client.SyncHeart), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.SyncHeart, com.norbelio.common.proto.client.SyncHeart.Builder>));
    }

    /// <summary>
    /// The MonoPInvokeCallback attribute on each callback marks a static method that native Lua
    /// code calls through a function pointer, which ahead-of-time compiled Mono builds need. The
    /// int returned by every callback is the number of results it left on the Lua stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateNetSyncHeart(IntPtr L)
    {
        // Every call to NetSyncHeart.New ends in this Lua error. No instance is ever created here.
        LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.SyncHeart class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        // Pushes the System.Type object itself rather than an instance. The return value of 1
        // tells Lua that one result is on the stack.
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// The seven FieldNumber getters push the fixed integers 1 through 7, in the order Heart,
    /// DailyCount, DailyCurrentCount, CurrentTime, HeartFullTime, MaxHeart, CostHearts. These are
    /// constants written here and not read from the message class, so they must be kept in step
    /// with the message's field numbers by hand. They need no instance and can be read off
    /// NetSyncHeart directly.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HeartFieldNumber(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, 1);
            return 1;
        }
        catch (Exception e)
        {
            // Every callback ends with this pattern. Any exception is handed to the Lua instance
            // through SetPendingException, and 0 is returned so no partial result is left on the
            // stack.
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DailyCountFieldNumber(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, 2);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DailyCurrentCountFieldNumber(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, 3);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CurrentTimeFieldNumber(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, 4);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HeartFullTimeFieldNumber(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, 5);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MaxHeartFieldNumber(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, 6);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CostHeartsFieldNumber(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, 7);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// A static getter that pushes the shared default message. It ignores whatever is on the stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DefaultInstance(IntPtr L)
    {
        try
        {
            LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.SyncHeart.DefaultInstance);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// The instance getters below follow the same steps. Read slot 1, cast it to SyncHeart, report
    /// an error if the result is null, then push one member.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DefaultInstanceForType(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            // If slot 1 holds a CLR object of another type, this cast throws InvalidCastException,
            // which the catch block turns into a pending exception. A null result falls through to
            // the check below instead.
            com.norbelio.common.proto.client.SyncHeart obj = (com.norbelio.common.proto.client.SyncHeart)o;

            // A null result means slot 1 held no SyncHeart object. The two messages tell apart
            // access on a Lua table, such as the library table itself, from access on any other
            // value, such as nil.
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    // luaL_error raises a Lua error and does not return normally, so the
                    // dereference of obj below is not reached while obj is null.
                    LuaDLL.luaL_error(L, "unknown member name DefaultInstanceForType");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index DefaultInstanceForType on a nil value");
                }
            }

            // Pushes the type's default message. This value does not depend on the fields of this
            // instance.
            LuaScriptMgr.PushObject(L, obj.DefaultInstanceForType);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// Each field has a Has getter alongside its value getter. Under protocol buffer rules, the
    /// value getter returns the field's default when the field is unset, so only the Has getter
    /// shows whether the sender actually set the field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HasHeart(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncHeart obj = (com.norbelio.common.proto.client.SyncHeart)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name HasHeart");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index HasHeart on a nil value");
                }
            }

            // Pushes a bool, so Lua receives true or false.
            LuaScriptMgr.Push(L, obj.HasHeart);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Heart(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncHeart obj = (com.norbelio.common.proto.client.SyncHeart)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name Heart");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index Heart on a nil value");
                }
            }

            // Pushes the field value even when HasHeart is false. In that case it is the field
            // default.
            LuaScriptMgr.Push(L, obj.Heart);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HasDailyCount(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncHeart obj = (com.norbelio.common.proto.client.SyncHeart)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name HasDailyCount");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index HasDailyCount on a nil value");
                }
            }

            // Presence flag for DailyCount. It is read the same way as HasHeart.
            LuaScriptMgr.Push(L, obj.HasDailyCount);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DailyCount(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncHeart obj = (com.norbelio.common.proto.client.SyncHeart)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name DailyCount");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index DailyCount on a nil value");
                }
            }

            // This value is meaningful only together with HasDailyCount. Check that flag first
            // when an unset field must be told apart from a default.
            LuaScriptMgr.Push(L, obj.DailyCount);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HasDailyCurrentCount(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncHeart obj = (com.norbelio.common.proto.client.SyncHeart)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name HasDailyCurrentCount");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index HasDailyCurrentCount on a nil value");
                }
            }

            // Presence flag for DailyCurrentCount.
            LuaScriptMgr.Push(L, obj.HasDailyCurrentCount);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DailyCurrentCount(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncHeart obj = (com.norbelio.common.proto.client.SyncHeart)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name DailyCurrentCount");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index DailyCurrentCount on a nil value");
                }
            }

            // Pushes DailyCurrentCount whether or not the field was set.
            LuaScriptMgr.Push(L, obj.DailyCurrentCount);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HasCurrentTime(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncHeart obj = (com.norbelio.common.proto.client.SyncHeart)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name HasCurrentTime");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index HasCurrentTime on a nil value");
                }
            }

            // Presence flag for CurrentTime.
            LuaScriptMgr.Push(L, obj.HasCurrentTime);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CurrentTime(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncHeart obj = (com.norbelio.common.proto.client.SyncHeart)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name CurrentTime");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index CurrentTime on a nil value");
                }
            }

            // The value is pushed through the Push overload for the property's C# type, so its Lua
            // representation follows that overload.
            LuaScriptMgr.Push(L, obj.CurrentTime);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HasHeartFullTime(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncHeart obj = (com.norbelio.common.proto.client.SyncHeart)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name HasHeartFullTime");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index HasHeartFullTime on a nil value");
                }
            }

            // Presence flag for HeartFullTime.
            LuaScriptMgr.Push(L, obj.HasHeartFullTime);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HeartFullTime(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncHeart obj = (com.norbelio.common.proto.client.SyncHeart)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name HeartFullTime");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index HeartFullTime on a nil value");
                }
            }

            // Pushes HeartFullTime whether or not HasHeartFullTime is true.
            LuaScriptMgr.Push(L, obj.HeartFullTime);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HasMaxHeart(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncHeart obj = (com.norbelio.common.proto.client.SyncHeart)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name HasMaxHeart");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index HasMaxHeart on a nil value");
                }
            }

            // Presence flag for MaxHeart.
            LuaScriptMgr.Push(L, obj.HasMaxHeart);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MaxHeart(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncHeart obj = (com.norbelio.common.proto.client.SyncHeart)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name MaxHeart");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index MaxHeart on a nil value");
                }
            }

            // Pushes MaxHeart whether or not the field was set.
            LuaScriptMgr.Push(L, obj.MaxHeart);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HasCostHearts(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncHeart obj = (com.norbelio.common.proto.client.SyncHeart)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name HasCostHearts");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index HasCostHearts on a nil value");
                }
            }

            // Presence flag for CostHearts.
            LuaScriptMgr.Push(L, obj.HasCostHearts);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CostHearts(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncHeart obj = (com.norbelio.common.proto.client.SyncHeart)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name CostHearts");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index CostHearts on a nil value");
                }
            }

            // Pushes CostHearts through the Push overload for the property's C# type.
            LuaScriptMgr.Push(L, obj.CostHearts);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// In protocol buffers, IsInitialized reports whether every required field is set. It is a
    /// message-wide check and is independent of the individual Has flags above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsInitialized(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncHeart obj = (com.norbelio.common.proto.client.SyncHeart)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name IsInitialized");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index IsInitialized on a nil value");
                }
            }

            // Pushes a bool. A message that parsed successfully can still be checked here before
            // use.
            LuaScriptMgr.Push(L, obj.IsInitialized);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// SerializedSize is the number of bytes that WriteTo would emit for this message. It can be
    /// used to size a buffer before writing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SerializedSize(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncHeart obj = (com.norbelio.common.proto.client.SyncHeart)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name SerializedSize");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index SerializedSize on a nil value");
                }
            }

            // Pushes the byte count as a number.
            LuaScriptMgr.Push(L, obj.SerializedSize);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// Called from Lua with the colon form, as msg:WriteTo(stream). Slot 1 is the message and slot
    /// 2 is the output stream. The callback returns 0 because it pushes nothing back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int WriteTo(IntPtr L)
    {
        try
        {
            // Requires exactly two stack values, the message and the stream. Any other count fails
            // before anything is written.
            LuaScriptMgr.CheckArgsCount(L, 2);
            // GetNetObjectSelf resolves slot 1 as the receiving instance, using the type name for
            // its checks.
            com.norbelio.common.proto.client.SyncHeart obj = (com.norbelio.common.proto.client.SyncHeart)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncHeart");
            // Slot 2 must hold an object usable as ICodedOutputStream. The encoded bytes go to
            // that stream, not to the Lua stack.
            Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
            obj.WriteTo(arg0);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// Exposes the message's hash code to Lua. It takes only the message itself and returns one
    /// number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetHashCode(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            com.norbelio.common.proto.client.SyncHeart obj = (com.norbelio.common.proto.client.SyncHeart)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncHeart");
            // Calls the instance GetHashCode of the message object, not this static callback of
            // the same name.
            Int32 o = obj.GetHashCode();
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
    /// Compares slot 1 with slot 2. Unlike the other instance methods, slot 1 is read with
    /// GetVarObject and an as cast, so a non-message value there becomes null instead of throwing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Equals(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            com.norbelio.common.proto.client.SyncHeart obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.SyncHeart;
            System.Object arg0 = LuaScriptMgr.GetVarObject(L, 2);
            // The cast to object forces a plain reference null test. When slot 1 is not a message,
            // the result is true only if slot 2 is also null. For example, Equals(nil, nil) gives
            // true and Equals(nil, msg) gives false. Otherwise the message's own Equals decides.
            bool o = (object)obj != null ? obj.Equals(arg0) : arg0 == null;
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
    /// Chooses a ParseFrom overload from the argument count and the types in the leading slots. The
    /// first matching branch wins, so the order of the checks below is part of the behaviour.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ParseFrom(IntPtr L)
    {
        try
        {
        // Unlike CheckArgsCount, lua_gettop returns the actual number of arguments, which is what
        // lets one Lua name stand for eight C# overloads.
        int count = LuaDLL.lua_gettop(L);

        // ICodedInputStream is tested before Stream. An object that passes both checks is parsed
        // through the coded-stream overload.
        if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
        {
            Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncHeart o = com.norbelio.common.proto.client.SyncHeart.ParseFrom(arg0);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
        {
            System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncHeart o = com.norbelio.common.proto.client.SyncHeart.ParseFrom(arg0);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
        {
            // Byte arrays are read with GetArrayNumber rather than GetLuaObject, so the branch
            // converts slot 1 into a fresh byte[] for parsing.
            byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
            com.norbelio.common.proto.client.SyncHeart o = com.norbelio.common.proto.client.SyncHeart.ParseFrom(arg0);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
        {
            Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.SyncHeart o = com.norbelio.common.proto.client.SyncHeart.ParseFrom(arg0);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
        {
            Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
            Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
            com.norbelio.common.proto.client.SyncHeart o = com.norbelio.common.proto.client.SyncHeart.ParseFrom(arg0, arg1);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
        {
            System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
            Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
            com.norbelio.common.proto.client.SyncHeart o = com.norbelio.common.proto.client.SyncHeart.ParseFrom(arg0, arg1);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
        {
            Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
            Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
            com.norbelio.common.proto.client.SyncHeart o = com.norbelio.common.proto.client.SyncHeart.ParseFrom(arg0, arg1);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
        {
            byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
            Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
            com.norbelio.common.proto.client.SyncHeart o = com.norbelio.common.proto.client.SyncHeart.ParseFrom(arg0, arg1);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else
        {
            LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SyncHeart.ParseFrom");
        }

        // Only reached if luaL_error returns. Zero means no results were pushed.
        return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// Reads one length-prefixed message from a Stream, optionally with an ExtensionRegistry.
    /// Overloads are chosen by count alone, and GetNetObject does the type checks.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ParseDelimitedFrom(IntPtr L)
    {
        try
        {
        int count = LuaDLL.lua_gettop(L);

        if (count == 1)
        {
            // Slot 1 must convert to System.IO.Stream. Only one prefixed message is consumed from
            // it, so repeated calls on the same stream read successive messages.
            System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
            com.norbelio.common.proto.client.SyncHeart o = com.norbelio.common.proto.client.SyncHeart.ParseDelimitedFrom(arg0);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 2)
        {
            System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
            // With two arguments, slot 2 must convert to ExtensionRegistry.
            Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
            com.norbelio.common.proto.client.SyncHeart o = com.norbelio.common.proto.client.SyncHeart.ParseDelimitedFrom(arg0, arg1);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else
        {
            // Reached for zero arguments or more than two.
            LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SyncHeart.ParseDelimitedFrom");
        }

        return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// With no arguments this returns an empty builder. With one message argument it returns a
    /// builder seeded from that message. Any other count raises a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CreateBuilder(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            com.norbelio.common.proto.client.SyncHeart.Builder o = com.norbelio.common.proto.client.SyncHeart.CreateBuilder();
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 1)
        {
            // Slot 1 must convert to SyncHeart. Its values seed the new builder, and the message
            // itself is not changed.
            com.norbelio.common.proto.client.SyncHeart arg0 = (com.norbelio.common.proto.client.SyncHeart)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.SyncHeart));
            com.norbelio.common.proto.client.SyncHeart.Builder o = com.norbelio.common.proto.client.SyncHeart.CreateBuilder(arg0);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else
        {
            LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SyncHeart.CreateBuilder");
        }

        return 0;
    }

    /// <summary>
    /// Protocol buffer messages are immutable, so changing a received message goes through a
    /// builder. This builder starts with all of this message's field values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ToBuilder(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            com.norbelio.common.proto.client.SyncHeart obj = (com.norbelio.common.proto.client.SyncHeart)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncHeart");
            // Returns a builder seeded with this message's values. Any builder operations affect
            // only the builder and not obj.
            com.norbelio.common.proto.client.SyncHeart.Builder o = obj.ToBuilder();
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
    /// In protocol buffers, CreateBuilderForType returns an empty builder for the same message
    /// type. Unlike ToBuilder, it does not copy this message's values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CreateBuilderForType(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            com.norbelio.common.proto.client.SyncHeart obj = (com.norbelio.common.proto.client.SyncHeart)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncHeart");
            // The instance in slot 1 only selects the message type. The returned builder starts
            // empty.
            com.norbelio.common.proto.client.SyncHeart.Builder o = obj.CreateBuilderForType();
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
}
