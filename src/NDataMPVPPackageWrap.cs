/*
 * Exposes NDataMPVPPackage to Lua scripts. Register builds tables of named C# callbacks and hands
 * them to LuaScriptMgr.RegisterLib, after which Lua calls land in the static functions below. Each
 * wrapper follows the Lua C-function convention: it reads arguments from the Lua stack by
 * position, with the package at index 1, calls one member of the package, pushes any result and
 * returns the number of values it pushed. Enum arguments such as MPVPTitle and MPVPEventStatus
 * cross the boundary as Lua numbers, and Lua callbacks are kept as LuaFunction references.
 * Register has to run before Lua code uses the NDataMPVPPackage name.
 */
using System;
using System.Collections;
using com.norbelio.common.proto.client;
using LuaInterface;

/// <summary>
/// Stateless apart from the cached Type; every member is a static entry point called from Lua with
/// the interpreter state pointer L.
/// </summary>
public class NDataMPVPPackageWrap
{
    /// <summary>
    /// Computed once and pushed unchanged by GetClassType on every call.
    /// </summary>
    private static Type classType = typeof(NDataMPVPPackage);

    public static void Register(IntPtr L)
    {
        // The string is the name Lua code uses and the delegate is the handler it reaches; most
        // names match their handler, except New, which is routed to _CreateNDataMPVPPackage.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("InitStatus", new LuaCSFunction(InitStatus)),
            new LuaMethod("CanMPVP", new LuaCSFunction(CanMPVP)),
            new LuaMethod("CanStart", new LuaCSFunction(CanStart)),
            new LuaMethod("IsSelectOver", new LuaCSFunction(IsSelectOver)),
            new LuaMethod("GetCardInfos", new LuaCSFunction(GetCardInfos)),
            new LuaMethod("GetPlayerInfo", new LuaCSFunction(GetPlayerInfo)),
            new LuaMethod("GetLastRoomCard", new LuaCSFunction(GetLastRoomCard)),
            new LuaMethod("GetRoomCard", new LuaCSFunction(GetRoomCard)),
            new LuaMethod("CanAddRoomCard", new LuaCSFunction(CanAddRoomCard)),
            new LuaMethod("IsConfirmCardId", new LuaCSFunction(IsConfirmCardId)),
            new LuaMethod("ConfirmCardInfo", new LuaCSFunction(ConfirmCardInfo)),
            new LuaMethod("GetCardsFightNumber", new LuaCSFunction(GetCardsFightNumber)),
            new LuaMethod("GetCardsHP", new LuaCSFunction(GetCardsHP)),
            new LuaMethod("GetRandomFightNumber", new LuaCSFunction(GetRandomFightNumber)),
            new LuaMethod("GetMaxFightNumber", new LuaCSFunction(GetMaxFightNumber)),
            new LuaMethod("RegisterEvent", new LuaCSFunction(RegisterEvent)),
            new LuaMethod("UnRegisterPush", new LuaCSFunction(UnRegisterPush)),
            new LuaMethod("CreateRoom", new LuaCSFunction(CreateRoom)),
            new LuaMethod("StartSelect", new LuaCSFunction(StartSelect)),
            new LuaMethod("Ready", new LuaCSFunction(Ready)),
            new LuaMethod("StartGame", new LuaCSFunction(StartGame)),
            new LuaMethod("CancelRoom", new LuaCSFunction(CancelRoom)),
            new LuaMethod("StartWait", new LuaCSFunction(StartWait)),
            new LuaMethod("EnterRoom", new LuaCSFunction(EnterRoom)),
            new LuaMethod("New", new LuaCSFunction(_CreateNDataMPVPPackage)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };

        // Each entry pairs a getter with a setter. RoomOtherTitle and IsRoomOwner pass null as the
        // setter, so Lua can read them but has no registered way to assign them.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("RoomId", new LuaCSFunction(get_RoomId), new LuaCSFunction(set_RoomId)),
            new LuaField("RoomTitle", new LuaCSFunction(get_RoomTitle), new LuaCSFunction(set_RoomTitle)),
            new LuaField("RoomOtherTitle", new LuaCSFunction(get_RoomOtherTitle), null),
            new LuaField("IsRoomOwner", new LuaCSFunction(get_IsRoomOwner), null),
        };

        // The last argument passes NDataMultiPlayerPackage as the base type of this registration,
        // alongside the methods and fields listed above.
        LuaScriptMgr.RegisterLib(L, "NDataMPVPPackage", typeof(NDataMPVPPackage), methods, fields, typeof(NDataMultiPlayerPackage));
    }

    /// <summary>
    /// The attribute marks a static method that native Lua code calls through a function pointer,
    /// which ahead-of-time compiled Mono and IL2CPP builds need for such callbacks.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateNDataMPVPPackage(IntPtr L)
    {
        // lua_gettop gives the number of values on the stack, which for a fresh call equals the
        // argument count. NDataMPVPPackage.New() gives 0 and builds a package.
        // NDataMPVPPackage:New() gives 1 because the colon adds the table, so it reaches the error
        // below.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            NDataMPVPPackage package = new NDataMPVPPackage();
            // The new package goes onto the stack as an object reference, and returning 1 tells
            // Lua that one result is waiting.
            LuaScriptMgr.PushObject(L, package);
            return 1;
        }

        // Reached for any nonzero argument count; the return of 0 means nothing is pushed.
        LuaDLL.luaL_error(L, "invalid arguments to method: NDataMPVPPackage.New");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_RoomId(IntPtr L)
    {
        try
        {
            // For a property read, Lua passes the value being indexed at position 1. If it is a
            // .NET object of another type, the explicit cast throws InvalidCastException, which
            // the catch below records.
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            NDataMPVPPackage package = (NDataMPVPPackage)obj;

            // A null result means position 1 did not yield a package, and the message is chosen by
            // the Lua type found there.
            if (package == null)
            {
                LuaTypes type = LuaDLL.lua_type(L, 1);

                // A table at index 1 means the name was looked up on a plain Lua table, so the
                // message calls the member unknown. Any other type, such as nil, gets the
                // nil-index message.
                if (type == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name RoomId");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index RoomId on a nil value");
                }
            }

            // RoomId is pushed in its own type; set_RoomId reads the assigned value back as a
            // string.
            LuaScriptMgr.Push(L, package.RoomId);
            return 1;
        }
        catch (Exception e)
        {
            // The exception is stored on the shared Lua instance rather than thrown, so it does
            // not unwind through the native Lua frames that called this method. Returning 0 pushes
            // no result. The same pattern closes every wrapper below.
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_RoomTitle(IntPtr L)
    {
        try
        {
            // Same lookup and error split as get_RoomId, with RoomTitle in the messages.
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            NDataMPVPPackage package = (NDataMPVPPackage)obj;

            if (package == null)
            {
                LuaTypes type = LuaDLL.lua_type(L, 1);

                if (type == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name RoomTitle");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index RoomTitle on a nil value");
                }
            }

            // RoomTitle holds an MPVPTitle. Casting it to int hands Lua a plain number, the same
            // form that set_RoomTitle and the title-taking methods read back.
            LuaScriptMgr.Push(L, (int)package.RoomTitle);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_RoomOtherTitle(IntPtr L)
    {
        try
        {
            // Same lookup and error split as get_RoomId, with RoomOtherTitle in the messages.
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            NDataMPVPPackage package = (NDataMPVPPackage)obj;

            if (package == null)
            {
                LuaTypes type = LuaDLL.lua_type(L, 1);

                if (type == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name RoomOtherTitle");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index RoomOtherTitle on a nil value");
                }
            }

            // Pushed as a number, like RoomTitle. Register gives this field no setter.
            LuaScriptMgr.Push(L, (int)package.RoomOtherTitle);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsRoomOwner(IntPtr L)
    {
        try
        {
            // Same lookup and error split as get_RoomId, with IsRoomOwner in the messages.
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            NDataMPVPPackage package = (NDataMPVPPackage)obj;

            if (package == null)
            {
                LuaTypes type = LuaDLL.lua_type(L, 1);

                if (type == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name IsRoomOwner");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index IsRoomOwner on a nil value");
                }
            }

            // The bool becomes a Lua boolean.
            LuaScriptMgr.Push(L, package.IsRoomOwner);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_RoomId(IntPtr L)
    {
        try
        {
            // Setters run for assignments such as package.RoomId = value. The stack then holds the
            // object at 1, the member name at 2 and the new value at 3, which is why the value is
            // read from index 3 and stored as a string.
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            NDataMPVPPackage package = (NDataMPVPPackage)obj;

            if (package == null)
            {
                LuaTypes type = LuaDLL.lua_type(L, 1);

                if (type == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name RoomId");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index RoomId on a nil value");
                }
            }

            package.RoomId = LuaScriptMgr.GetString(L, 3);
            // An assignment yields no Lua value, so nothing is pushed.
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_RoomTitle(IntPtr L)
    {
        try
        {
            // After the same null checks, the new value at index 3 is read as a Lua number and
            // truncated toward zero before the enum cast, so 2.9 stores 2 and -1.5 stores -1. The
            // value is cast to MPVPTitle without checking that the enum defines it.
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            NDataMPVPPackage package = (NDataMPVPPackage)obj;

            if (package == null)
            {
                LuaTypes type = LuaDLL.lua_type(L, 1);

                if (type == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name RoomTitle");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index RoomTitle on a nil value");
                }
            }

            package.RoomTitle = (MPVPTitle)(int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitStatus(IntPtr L)
    {
        try
        {
            // The count includes the package itself, so package:InitStatus() passes exactly 1
            // value. A call with a dot and no receiver passes 0 and does not match.
            LuaScriptMgr.CheckArgsCount(L, 1);
            // Unlike the property accessors, the methods fetch the receiver through
            // GetNetObjectSelf at index 1.
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            package.InitStatus();
            // InitStatus has no result, so nothing is pushed.
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CanMPVP(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            // The bool from CanMPVP is pushed as a Lua boolean, which makes it the single return
            // value.
            bool result = package.CanMPVP();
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
    private static int CanStart(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            // Same shape as CanMPVP, forwarding CanStart's bool.
            bool result = package.CanStart();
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
    private static int IsSelectOver(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            // Same shape as CanMPVP, forwarding IsSelectOver's bool.
            bool result = package.IsSelectOver();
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
    private static int GetCardInfos(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            // The ArrayList is pushed with PushObject as one object reference, not copied element
            // by element into a Lua table.
            ArrayList cardInfos = package.GetCardInfos();
            LuaScriptMgr.PushObject(L, cardInfos);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetPlayerInfo(IntPtr L)
    {
        try
        {
            // Two values are expected: the package and a title, as in
            // package:GetPlayerInfo(title).
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            // Lua numbers are doubles, so the title is truncated to int and cast to MPVPTitle with
            // no range check. 1.0 becomes title 1.
            MPVPTitle title = (MPVPTitle)(int)LuaScriptMgr.GetNumber(L, 2);
            SimplePlayerInfo playerInfo = package.GetPlayerInfo(title);
            // The player info is pushed as an object reference for Lua to index.
            LuaScriptMgr.PushObject(L, playerInfo);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetLastRoomCard(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            // The title is converted the same way as in GetPlayerInfo and passed to
            // GetLastRoomCard.
            MPVPTitle title = (MPVPTitle)(int)LuaScriptMgr.GetNumber(L, 2);
            OwnedCardInfo card = package.GetLastRoomCard(title);
            LuaScriptMgr.PushObject(L, card);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetRoomCard(IntPtr L)
    {
        try
        {
            // package:GetRoomCard(title, index) counts as 3 values: the receiver, the title and
            // the index.
            LuaScriptMgr.CheckArgsCount(L, 3);
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            MPVPTitle title = (MPVPTitle)(int)LuaScriptMgr.GetNumber(L, 2);
            // The index is truncated and passed unchanged, with no shift between 1-based and
            // 0-based counting, so Lua callers must use whatever base GetRoomCard expects.
            int index = (int)LuaScriptMgr.GetNumber(L, 3);
            OwnedCardInfo card = package.GetRoomCard(title, index);
            LuaScriptMgr.PushObject(L, card);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CanAddRoomCard(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            // The bool from CanAddRoomCard goes back to Lua as its only return value.
            bool result = package.CanAddRoomCard();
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
    private static int IsConfirmCardId(IntPtr L)
    {
        try
        {
            // Three values: receiver, title number and card id, each read by position.
            LuaScriptMgr.CheckArgsCount(L, 3);
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            MPVPTitle title = (MPVPTitle)(int)LuaScriptMgr.GetNumber(L, 2);
            // The card id is truncated from a Lua double, so 1005.0 arrives as 1005.
            int cardId = (int)LuaScriptMgr.GetNumber(L, 3);
            bool result = package.IsConfirmCardId(title, cardId);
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
    private static int ConfirmCardInfo(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            // The card must already be a wrapped OwnedCardInfo at index 2. It is fetched through
            // GetNetObject with that type, not built from a Lua table.
            OwnedCardInfo card = (OwnedCardInfo)LuaScriptMgr.GetNetObject(L, 2, typeof(OwnedCardInfo));
            package.ConfirmCardInfo(card);
            // ConfirmCardInfo has no result.
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetCardsFightNumber(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            MPVPTitle title = (MPVPTitle)(int)LuaScriptMgr.GetNumber(L, 2);
            // The int result is pushed as a Lua number.
            int fightNumber = package.GetCardsFightNumber(title);
            LuaScriptMgr.Push(L, fightNumber);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetCardsHP(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            MPVPTitle title = (MPVPTitle)(int)LuaScriptMgr.GetNumber(L, 2);
            // Same conversion and return shape as GetCardsFightNumber, using GetCardsHP.
            int hp = package.GetCardsHP(title);
            LuaScriptMgr.Push(L, hp);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetRandomFightNumber(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            // This call returns an OwnedCardInfo, not a number, and the card is pushed as an
            // object reference.
            OwnedCardInfo card = package.GetRandomFightNumber();
            LuaScriptMgr.PushObject(L, card);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetMaxFightNumber(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            // As with GetRandomFightNumber, the returned OwnedCardInfo is pushed as an object.
            OwnedCardInfo card = package.GetMaxFightNumber();
            LuaScriptMgr.PushObject(L, card);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RegisterEvent(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 3);
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            // Index 2 is the event kind as a number, truncated and cast to MPVPEventStatus without
            // checking that it is defined.
            MPVPEventStatus status = (MPVPEventStatus)(int)LuaScriptMgr.GetNumber(L, 2);
            // The Lua function at index 3 is wrapped as a LuaFunction and handed to the package
            // with the status.
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            package.RegisterEvent(status, func);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int UnRegisterPush(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            package.UnRegisterPush();
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CreateRoom(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            // CreateRoom accepts only a Lua function at index 2, which is passed to the package as
            // a LuaFunction. CancelRoom below also accepts a delegate object.
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
            package.CreateRoom(func);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int StartSelect(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            package.StartSelect();
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Ready(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            package.Ready();
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int StartGame(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            package.StartGame();
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CancelRoom(IntPtr L)
    {
        try
        {
            // Two values: the receiver and a callback that receives a bool.
            LuaScriptMgr.CheckArgsCount(L, 2);
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            Callback<bool> callback = null;
            // The callback can arrive in two forms, so the Lua type at index 2 decides how it is
            // read.
            LuaTypes type = LuaDLL.lua_type(L, 2);

            if (type != LuaTypes.LUA_TFUNCTION)
            {
                // Anything other than a Lua function is treated as a .NET Callback<bool> object
                // already wrapped for Lua.
                callback = (Callback<bool>)LuaScriptMgr.GetNetObject(L, 2, typeof(Callback<bool>));
            }
            else
            {
                // A Lua function is adapted into a Callback<bool> so the package can call it like
                // a C# delegate.
                LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
                callback = (bool param0) =>
                {
                    // BeginPCall returns the stack position to restore. The bool is pushed as the
                    // single argument, PCall runs the function with that one argument, and
                    // EndPCall resets the stack to the saved position.
                    int top = func.BeginPCall();
                    // The push uses the L from the CancelRoom call, captured by the lambda, even
                    // though the callback may run after CancelRoom has returned.
                    LuaScriptMgr.Push(L, param0);
                    func.PCall(top, 1);
                    func.EndPCall(top);
                };
            }

            package.CancelRoom(callback);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int StartWait(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            package.StartWait();
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int EnterRoom(IntPtr L)
    {
        try
        {
            // package:EnterRoom(roomId, callback) counts as 3 values.
            LuaScriptMgr.CheckArgsCount(L, 3);
            NDataMPVPPackage package = (NDataMPVPPackage)LuaScriptMgr.GetNetObjectSelf(L, 1, "NDataMPVPPackage");
            // The room id comes from index 2 as a string through GetLuaString, not GetString as in
            // set_RoomId.
            string roomId = LuaScriptMgr.GetLuaString(L, 2);
            // The Lua function at index 3 is passed to EnterRoom together with the room id.
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
            package.EnterRoom(roomId, func);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
}
