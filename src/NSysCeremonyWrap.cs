/*
 * Exposes NSysCeremony to Lua as a class named NSysCeremony derived from NDataElement. It offers a
 * zero-argument New, GetClassType and seven fields that have getters but no setters, so Lua can
 * read entry data but not assign it. Every getter fetches the object in stack slot 1 and casts it.
 * If slot 1 holds no NSysCeremony, the getter reports a Lua error naming the field; otherwise it
 * pushes the field value. A failed cast or any other exception is caught and stored with
 * SetPendingException.
 */
using System;
using LuaInterface;

public class NSysCeremonyWrap
{
    static Type classType = typeof(NSysCeremony);

    public static void Register(IntPtr L)
    {
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("New", _CreateNSysCeremony),
            new LuaMethod("GetClassType", GetClassType),
        };

        // Passing null as the setter leaves each of these fields read-only from Lua.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("SortLine", get_SortLine, null),
            new LuaField("DayOpen", get_DayOpen, null),
            new LuaField("Type", get_Type, null),
            new LuaField("GoalId", get_GoalId, null),
            new LuaField("Target", get_Target, null),
            new LuaField("Index", get_Index, null),
            new LuaField("AwardList", get_AwardList, null),
        };

        // NDataElement is passed as the base type, matching the C# declaration NSysCeremony :
        // NDataElement.
        LuaScriptMgr.RegisterLib(L, "NSysCeremony", typeof(NSysCeremony), methods, fields, typeof(NDataElement));
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateNSysCeremony(IntPtr L)
    {
        // lua_gettop gives the number of values passed to New.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            NSysCeremony obj = new NSysCeremony();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: NSysCeremony.New");
        return 0;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SortLine(IntPtr L)
    {
        try
        {
            // Slot 1 holds the receiver of the field access. The direct cast throws if it holds
            // some other .NET type, and that exception lands in the catch below.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NSysCeremony obj = (NSysCeremony)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                // A table in slot 1 with no object behind it means the name is not a known member.
                // Anything else, such as nil, gets the nil-index message.
                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name SortLine");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index SortLine on a nil value");
                }
            }

            // SortLine is only read here; none of the NSysCeremonyList queries filter or order by
            // it.
            LuaScriptMgr.Push(L, obj.SortLine);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_DayOpen(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NSysCeremony obj = (NSysCeremony)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name DayOpen");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index DayOpen on a nil value");
                }
            }

            // DayOpen is the value NSysCeremonyList.GetItemsByDayAndIndex and GetDayIndexCount
            // compare against the requested day.
            LuaScriptMgr.Push(L, obj.DayOpen);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Type(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NSysCeremony obj = (NSysCeremony)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name Type");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index Type on a nil value");
                }
            }

            // Type is the value the list queries split on: 1 for GetMaxEndReward and
            // GetEndRewards, and 0 for GetCeremonys.
            LuaScriptMgr.Push(L, obj.Type);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_GoalId(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NSysCeremony obj = (NSysCeremony)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name GoalId");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index GoalId on a nil value");
                }
            }

            LuaScriptMgr.Push(L, obj.GoalId);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Target(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NSysCeremony obj = (NSysCeremony)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name Target");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index Target on a nil value");
                }
            }

            LuaScriptMgr.Push(L, obj.Target);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Index(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NSysCeremony obj = (NSysCeremony)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name Index");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index Index on a nil value");
                }
            }

            // Index 0 is what GetDayIndexCount, GetEndRewards and GetCeremonys keep, so Lua can
            // read it here to tell those entries from the rest.
            LuaScriptMgr.Push(L, obj.Index);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_AwardList(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            NSysCeremony obj = (NSysCeremony)o;

            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name AwardList");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index AwardList on a nil value");
                }
            }

            // AwardList goes through PushObject rather than Push, unlike the scalar fields above.
            LuaScriptMgr.PushObject(L, obj.AwardList);
            return 1;
        }
        catch (Exception e)
        {
            // As in every getter here, the exception is stored and zero results are returned, so
            // Lua gets no field value.
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
}
