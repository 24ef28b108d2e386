/*
 * Exposes the MercenaryInfo protocol-buffer message to Lua scripts. Register hands LuaScriptMgr a
 * table of callable methods and a table of read-only properties under the name NetMercenaryInfo.
 * Each callback follows the Lua C-function convention: it reads its arguments from the stack of
 * state L, pushes results back, and returns how many it pushed. Instance members expect the
 * message object in stack slot 1. ParseFrom, ParseDelimitedFrom, CreateBuilder, DefaultInstance
 * and the field-number getters need no instance. Most callbacks catch .NET exceptions and hand
 * them to SetPendingException instead of letting them escape.
 */
using System;
using LuaInterface;

public class NetMercenaryInfoWrap
{
    /// <summary>
    /// Must run against a Lua state before scripts use NetMercenaryInfo. The string in each entry
    /// is the name scripts call, so renaming a string changes the script-facing API while the C#
    /// handler stays the same.
    /// </summary>
    public static void Register(IntPtr L)
    {
        // Each entry pairs a script-visible name with its handler. New is bound to
        // _CreateNetMercenaryInfo, which only raises an error, so scripts get instances from
        // ParseFrom, ParseDelimitedFrom, DefaultInstance or a builder.
        LuaMethod[] method = new LuaMethod[]{
                new LuaMethod("WriteTo", WriteTo),
                new LuaMethod("GetHashCode", GetHashCode),
                new LuaMethod("Equals", Equals),
                new LuaMethod("ParseFrom", ParseFrom),
                new LuaMethod("ParseDelimitedFrom", ParseDelimitedFrom),
                new LuaMethod("CreateBuilder", CreateBuilder),
                new LuaMethod("ToBuilder", ToBuilder),
                new LuaMethod("CreateBuilderForType", CreateBuilderForType),
                new LuaMethod("New", _CreateNetMercenaryInfo),
                new LuaMethod("GetClassType", GetClassType),
            };

            // Every property passes null as its setter, so none can be assigned from Lua. The four
            // FieldNumber entries and DefaultInstance read no instance; the rest read the message
            // in slot 1.
            LuaField[] field = new LuaField[]{
                new LuaField("OwnedCardInfoFieldNumber", get_OwnedCardInfoFieldNumber, null),
                new LuaField("PayGoldFieldNumber", get_PayGoldFieldNumber, null),
                new LuaField("OwnerNameFieldNumber", get_OwnerNameFieldNumber, null),
                new LuaField("IsMercenaryFieldNumber", get_IsMercenaryFieldNumber, null),
                new LuaField("DefaultInstance", get_DefaultInstance, null),
                new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
                new LuaField("HasOwnedCardInfo", get_HasOwnedCardInfo, null),
                new LuaField("OwnedCardInfo", get_OwnedCardInfo, null),
                new LuaField("HasPayGold", get_HasPayGold, null),
                new LuaField("PayGold", get_PayGold, null),
                new LuaField("HasOwnerName", get_HasOwnerName, null),
                new LuaField("OwnerName", get_OwnerName, null),
                new LuaField("HasIsMercenary", get_HasIsMercenary, null),
                new LuaField("IsMercenary", get_IsMercenary, null),
                new LuaField("IsInitialized", get_IsInitialized, null),
                new LuaField("SerializedSize", get_SerializedSize, null),
            };

        // The type argument ties the library to MercenaryInfo. The final argument names its base
        // type, GeneratedMessageLite over the message and its Builder.
        LuaScriptMgr.RegisterLib(L, "NetMercenaryInfo", typeof(com.norbelio.common.proto.client.MercenaryInfo), method, field, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.MercenaryInfo, com.norbelio.common.proto.client.MercenaryInfo.Builder>));
    }

    /// <summary>
    /// Cached Type returned by GetClassType; it is set once when the class is initialised and never
    /// reassigned here.
    /// </summary>
    static Type classType = typeof(com.norbelio.common.proto.client.MercenaryInfo);

    /// <summary>
    /// Bound to New, but it never constructs anything: it unconditionally raises a Lua error
    /// stating that MercenaryInfo has no constructor function.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateNetMercenaryInfo(IntPtr L)
    {
        LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.MercenaryInfo class does not have a constructor function");
        return 0;
    }

    /// <summary>
    /// Takes no arguments and pushes the cached classType as its single result. This callback and
    /// New are the only ones that read nothing from the stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Static property: pushes the constant 1 whatever is on the stack. The number is a literal in
    /// this wrapper, not read from MercenaryInfo at run time.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OwnedCardInfoFieldNumber(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, 1);
            return 1;
        }
        catch (Exception e)
        {
            // The exception is stored with SetPendingException and zero results are reported, so
            // the managed exception does not unwind through the native Lua caller. Every catch
            // block in this file follows the same pattern.
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// Another literal. Across the four field-number getters the values pushed are 1, 2, 4 and 5,
    /// for OwnedCardInfo, PayGold, OwnerName and IsMercenary respectively; no getter in this
    /// wrapper pushes 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_PayGoldFieldNumber(IntPtr L)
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
    static int get_OwnerNameFieldNumber(IntPtr L)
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
    static int get_IsMercenaryFieldNumber(IntPtr L)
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

    /// <summary>
    /// Needs nothing on the stack. It pushes the shared MercenaryInfo.DefaultInstance with
    /// PushObject, the call this file uses for message and builder objects.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DefaultInstance(IntPtr L)
    {
        try
        {
            LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.MercenaryInfo.DefaultInstance);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// Instance counterpart of DefaultInstance: it requires a message in slot 1 and returns that
    /// message's DefaultInstanceForType.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DefaultInstanceForType(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            // GetLuaObject returns whatever sits in slot 1. The direct cast, rather than as, means
            // a non-null object of another type throws InvalidCastException, which the catch turns
            // into a pending exception. Nil yields null and takes the error branch below.
            com.norbelio.common.proto.client.MercenaryInfo obj = (com.norbelio.common.proto.client.MercenaryInfo)o;
            // A null object gets a Lua error whose text depends on what slot 1 held. A table is
            // reported as an unknown member name; anything else is reported as indexing a nil
            // value. Every instance getter below repeats this check with its own member name.
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name DefaultInstanceForType");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index DefaultInstanceForType on a nil value");
                }
            }

            // Reached with a non-null message. The default instance is pushed as an object.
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
    /// Pushes whether OwnedCardInfo was set, as a Lua boolean. In protocol buffers this presence
    /// flag is how a script tells an unset field from one that holds its default value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HasOwnedCardInfo(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.MercenaryInfo obj = (com.norbelio.common.proto.client.MercenaryInfo)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name HasOwnedCardInfo");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index HasOwnedCardInfo on a nil value");
                }
            }

            LuaScriptMgr.Push(L, obj.HasOwnedCardInfo);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OwnedCardInfo(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.MercenaryInfo obj = (com.norbelio.common.proto.client.MercenaryInfo)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name OwnedCardInfo");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index OwnedCardInfo on a nil value");
                }
            }

            // Pushed with PushObject, as this file does for message-typed values, instead of the
            // Push overloads used for flags and scalars. Check HasOwnedCardInfo when the script
            // needs to know whether the field was set at all.
            LuaScriptMgr.PushObject(L, obj.OwnedCardInfo);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// Presence flag for PayGold. Same null-or-table error handling as the other instance getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HasPayGold(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.MercenaryInfo obj = (com.norbelio.common.proto.client.MercenaryInfo)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name HasPayGold");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index HasPayGold on a nil value");
                }
            }

            LuaScriptMgr.Push(L, obj.HasPayGold);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_PayGold(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.MercenaryInfo obj = (com.norbelio.common.proto.client.MercenaryInfo)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name PayGold");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index PayGold on a nil value");
                }
            }

            // Pushed with Push, the overload selected by the compile-time type of PayGold.
            LuaScriptMgr.Push(L, obj.PayGold);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// Presence flag for OwnerName. A false result means the message carries no OwnerName, even
    /// though reading OwnerName still returns a value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HasOwnerName(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.MercenaryInfo obj = (com.norbelio.common.proto.client.MercenaryInfo)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name HasOwnerName");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index HasOwnerName on a nil value");
                }
            }

            LuaScriptMgr.Push(L, obj.HasOwnerName);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OwnerName(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.MercenaryInfo obj = (com.norbelio.common.proto.client.MercenaryInfo)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name OwnerName");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index OwnerName on a nil value");
                }
            }

            // Pushes the OwnerName value through Push, like the other non-object properties.
            LuaScriptMgr.Push(L, obj.OwnerName);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// Presence flag for IsMercenary, read from the instance in slot 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HasIsMercenary(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.MercenaryInfo obj = (com.norbelio.common.proto.client.MercenaryInfo)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name HasIsMercenary");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index HasIsMercenary on a nil value");
                }
            }

            LuaScriptMgr.Push(L, obj.HasIsMercenary);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsMercenary(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.MercenaryInfo obj = (com.norbelio.common.proto.client.MercenaryInfo)o;
            if (obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                {
                    LuaDLL.luaL_error(L, "unknown member name IsMercenary");
                }
                else
                {
                    LuaDLL.luaL_error(L, "attempt to index IsMercenary on a nil value");
                }
            }

            // Pushes the value of IsMercenary. Pair it with HasIsMercenary to separate "not sent"
            // from a sent default.
            LuaScriptMgr.Push(L, obj.IsMercenary);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    /// <summary>
    /// Reports the message's IsInitialized result. In the protocol-buffer library, this tells
    /// whether all required fields are present.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsInitialized(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.MercenaryInfo obj = (com.norbelio.common.proto.client.MercenaryInfo)o;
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
    /// Pushes the number of bytes the message computes for its encoded form, which is the amount
    /// WriteTo emits for it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SerializedSize(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.MercenaryInfo obj = (com.norbelio.common.proto.client.MercenaryInfo)o;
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
    /// Exactly two stack values are required: the message as self, and an ICodedOutputStream.
    /// CheckArgsCount enforces the count, and the returned count is not used afterwards. The bytes
    /// go to that stream, and zero results are returned because WriteTo produces no value for Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int WriteTo(IntPtr L)
    {
        try
        {
            int count = LuaScriptMgr.CheckArgsCount(L, 2);
            com.norbelio.common.proto.client.MercenaryInfo obj = (com.norbelio.common.proto.client.MercenaryInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.MercenaryInfo");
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
    /// Only self is allowed on the stack. The message's int hash is pushed as one result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetHashCode(IntPtr L)
    {
        try
        {
            int count = LuaScriptMgr.CheckArgsCount(L, 1);
            com.norbelio.common.proto.client.MercenaryInfo obj = (com.norbelio.common.proto.client.MercenaryInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.MercenaryInfo");
            int o = obj.GetHashCode();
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
    /// Unlike the other instance methods, slot 1 is read with GetVarObject and as, so a nil or
    /// non-message self does not throw. For example, Equals(nil, nil) gives true and Equals(nil,
    /// msg) gives false. With a message as self, the result is that message's own Equals against
    /// slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Equals(IntPtr L)
    {
        try
        {
            int count = LuaScriptMgr.CheckArgsCount(L, 2);
            com.norbelio.common.proto.client.MercenaryInfo obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.MercenaryInfo;
            object arg0 = LuaScriptMgr.GetVarObject(L, 2);
            bool o = obj != null ? obj.Equals(arg0) : arg0 == null;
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
    static int ParseFrom(IntPtr L)
    {
        try
        {
        // ParseFrom is static, so every value on the stack is a parse argument; there is no self
        // slot.
        int count = LuaDLL.lua_gettop(L);
        // Chooses one of eight ParseFrom overloads by argument count, testing slot types in a
        // fixed order. For one argument, the order is ICodedInputStream, Stream, byte[], then
        // ByteString. For two, the same kinds (with ByteString before byte[]) are each paired with
        // an ExtensionRegistry. The first matching branch wins, so reordering them can change
        // which overload a value that passes several checks reaches. Example: (stream, registry)
        // has count 2, fails the ICodedInputStream test, and matches the Stream branch.
        if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
        {
            Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.MercenaryInfo o = com.norbelio.common.proto.client.MercenaryInfo.ParseFrom(arg0);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
        {
            System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.MercenaryInfo o = com.norbelio.common.proto.client.MercenaryInfo.ParseFrom(arg0);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
        {
            // Unlike the other branches, the byte[] branch reads slot 1 through
            // GetArrayNumber<byte> instead of casting the result of GetLuaObject.
            byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
            com.norbelio.common.proto.client.MercenaryInfo o = com.norbelio.common.proto.client.MercenaryInfo.ParseFrom(arg0);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
        {
            Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.MercenaryInfo o = com.norbelio.common.proto.client.MercenaryInfo.ParseFrom(arg0);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
        {
            Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
            Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
            // The registry lets the parser recognise extension fields; the parsed message is
            // pushed as an object.
            com.norbelio.common.proto.client.MercenaryInfo o = com.norbelio.common.proto.client.MercenaryInfo.ParseFrom(arg0, arg1);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
        {
            System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
            Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
            com.norbelio.common.proto.client.MercenaryInfo o = com.norbelio.common.proto.client.MercenaryInfo.ParseFrom(arg0, arg1);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
        {
            Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
            Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
            com.norbelio.common.proto.client.MercenaryInfo o = com.norbelio.common.proto.client.MercenaryInfo.ParseFrom(arg0, arg1);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
        {
            // Same GetArrayNumber<byte> read as the one-argument byte[] branch, with the registry
            // taken from slot 2.
            byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
            Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
            com.norbelio.common.proto.client.MercenaryInfo o = com.norbelio.common.proto.client.MercenaryInfo.ParseFrom(arg0, arg1);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        // Reached with zero arguments, three or more, or types that match no branch above.
        LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.MercenaryInfo.ParseFrom");
        return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ParseDelimitedFrom(IntPtr L)
    {
        try
        {
        // Unlike ParseFrom, this picks an overload purely by count, with no CheckTypes. Each slot
        // is fetched with GetNetObject and the expected type.
        int count = LuaDLL.lua_gettop(L);
        // One argument reads a length-prefixed message from a Stream.
        if (count == 1)
        {
            System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
            com.norbelio.common.proto.client.MercenaryInfo o = com.norbelio.common.proto.client.MercenaryInfo.ParseDelimitedFrom(arg0);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 2)
        {
            System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
            Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
            com.norbelio.common.proto.client.MercenaryInfo o = com.norbelio.common.proto.client.MercenaryInfo.ParseDelimitedFrom(arg0, arg1);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        // Any count other than one or two ends here with the invalid-arguments error.
        LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.MercenaryInfo.ParseDelimitedFrom");
        return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CreateBuilder(IntPtr L)
    {
        // CreateBuilder is static, so the count covers only its arguments. This callback has no
        // try/catch, so exceptions raised inside it are not passed to SetPendingException.
        int count = LuaDLL.lua_gettop(L);

        // With no arguments, a fresh builder is created.
        if (count == 0)
        {
            com.norbelio.common.proto.client.MercenaryInfo.Builder o = com.norbelio.common.proto.client.MercenaryInfo.CreateBuilder();
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 1)
        {
            com.norbelio.common.proto.client.MercenaryInfo arg0 = (com.norbelio.common.proto.client.MercenaryInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.MercenaryInfo));
            com.norbelio.common.proto.client.MercenaryInfo.Builder o = com.norbelio.common.proto.client.MercenaryInfo.CreateBuilder(arg0);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        // Two or more arguments are rejected with the invalid-arguments error.
        LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.MercenaryInfo.CreateBuilder");
        return 0;
    }

    /// <summary>
    /// Instance method taking only self. It returns a builder initialised from this message's
    /// values, so fields can be changed and rebuilt without touching the original message.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ToBuilder(IntPtr L)
    {
        try
        {
            // CheckArgsCount enforces the single self argument; count is not used afterwards.
            int count = LuaScriptMgr.CheckArgsCount(L, 1);
            com.norbelio.common.proto.client.MercenaryInfo obj = (com.norbelio.common.proto.client.MercenaryInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.MercenaryInfo");
            com.norbelio.common.proto.client.MercenaryInfo.Builder o = obj.ToBuilder();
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
    /// Also takes only self. Per the protocol-buffer contract, it returns a new builder for the
    /// same message type without copying self's values, which is what separates it from ToBuilder.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CreateBuilderForType(IntPtr L)
    {
        try
        {
            int count = LuaScriptMgr.CheckArgsCount(L, 1);
            com.norbelio.common.proto.client.MercenaryInfo obj = (com.norbelio.common.proto.client.MercenaryInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.MercenaryInfo");
            com.norbelio.common.proto.client.MercenaryInfo.Builder o = obj.CreateBuilderForType();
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
