/*
 * Exposes the protocol-buffer message CommonItem to Lua scripts as a library named
 * "NetCommonItem", with static members for parsing and builder creation and read-only properties
 * for its fields. Register builds two tables of callbacks and hands them to
 * LuaScriptMgr.RegisterLib. Each callback reads its arguments from the Lua stack behind L, calls
 * the matching CommonItem member, pushes any result and returns the number of values pushed. Most
 * callbacks catch managed exceptions and store them as pending on the shared LuaScriptMgr
 * instance, returning zero values instead of letting the exception escape into native code.
 * Register must run on a Lua state before scripts can call any of these callbacks.
 */
using System;
using System.IO;
using Google.ProtocolBuffers;
using LuaInterface;
using com.norbelio.common.proto.client;

public class NetCommonItemWrap
{
    /// <summary>
    /// Cached Type object that GetClassType pushes, so each call does not evaluate typeof again.
    /// </summary>
    private static Type classType = typeof(CommonItem);

    public static void Register(IntPtr L)
    {
        // Maps each Lua-visible method name to its callback. "New" maps to _CreateNetCommonItem,
        // which only raises an error, so Lua obtains instances through ParseFrom,
        // ParseDelimitedFrom, DefaultInstance or a builder.
        LuaMethod[] methods = new LuaMethod[]
        {
            new LuaMethod("WriteTo", new LuaCSFunction(WriteTo)),
            new LuaMethod("GetHashCode", new LuaCSFunction(GetHashCode)),
            new LuaMethod("Equals", new LuaCSFunction(Equals)),
            new LuaMethod("ParseFrom", new LuaCSFunction(ParseFrom)),
            new LuaMethod("ParseDelimitedFrom", new LuaCSFunction(ParseDelimitedFrom)),
            new LuaMethod("CreateBuilder", new LuaCSFunction(CreateBuilder)),
            new LuaMethod("ToBuilder", new LuaCSFunction(ToBuilder)),
            new LuaMethod("CreateBuilderForType", new LuaCSFunction(CreateBuilderForType)),
            new LuaMethod("New", new LuaCSFunction(_CreateNetCommonItem)),
            new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
        };

        // Every entry passes null as its third argument, so each property here gets a getter
        // callback and no setter.
        LuaField[] fields = new LuaField[]
        {
            new LuaField("AwardTypeFieldNumber", new LuaCSFunction(get_AwardTypeFieldNumber), null),
            new LuaField("StuffItemIdFieldNumber", new LuaCSFunction(get_StuffItemIdFieldNumber), null),
            new LuaField("StuffItemCountFieldNumber", new LuaCSFunction(get_StuffItemCountFieldNumber), null),
            new LuaField("DefaultInstance", new LuaCSFunction(get_DefaultInstance), null),
            new LuaField("DefaultInstanceForType", new LuaCSFunction(get_DefaultInstanceForType), null),
            new LuaField("HasAwardType", new LuaCSFunction(get_HasAwardType), null),
            new LuaField("AwardType", new LuaCSFunction(get_AwardType), null),
            new LuaField("HasStuffItemId", new LuaCSFunction(get_HasStuffItemId), null),
            new LuaField("StuffItemId", new LuaCSFunction(get_StuffItemId), null),
            new LuaField("HasStuffItemCount", new LuaCSFunction(get_HasStuffItemCount), null),
            new LuaField("StuffItemCount", new LuaCSFunction(get_StuffItemCount), null),
            new LuaField("IsInitialized", new LuaCSFunction(get_IsInitialized), null),
            new LuaField("SerializedSize", new LuaCSFunction(get_SerializedSize), null),
        };

        // The generic GeneratedMessageLite type is passed as the last argument, alongside
        // CommonItem itself and the two tables built above.
        LuaScriptMgr.RegisterLib(L, "NetCommonItem", typeof(CommonItem), methods, fields,
            typeof(GeneratedMessageLite<CommonItem, CommonItem.Builder>));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateNetCommonItem(IntPtr L)
    {
        LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.CommonItem class does not have a constructor function");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetClassType(IntPtr L)
    {
        LuaScriptMgr.Push(L, classType);
        return 1;
    }

    /// <summary>
    /// Shared by the three field-number getters: pushes the given constant and reports one result,
    /// or records the exception and reports none.
    /// </summary>
    private static int PushFieldNumber(IntPtr L, int number)
    {
        try
        {
            LuaScriptMgr.Push(L, number);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_AwardTypeFieldNumber(IntPtr L)
    {
        // The tag numbers 1, 2 and 3 are literals in these three getters, so a change to the
        // message's field tags has to be repeated here by hand.
        return PushFieldNumber(L, 1);
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_StuffItemIdFieldNumber(IntPtr L)
    {
        return PushFieldNumber(L, 2);
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_StuffItemCountFieldNumber(IntPtr L)
    {
        return PushFieldNumber(L, 3);
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DefaultInstance(IntPtr L)
    {
        try
        {
            LuaScriptMgr.PushObject(L, CommonItem.DefaultInstance);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    // Reads the message at stack index 1 and raises a Lua error naming the member when it is missing.
    private static CommonItem GetSelf(IntPtr L, string member)
    {
        object target = LuaScriptMgr.GetLuaObject(L, 1);
        // A value at index 1 that is not a CommonItem makes this cast throw InvalidCastException,
        // which the calling getter's catch block records as a pending exception.
        CommonItem item = (CommonItem)target;

        // Casting to object forces a reference comparison, bypassing any == operator defined on
        // the message type.
        if ((object)item == null)
        {
            // The error text depends on what sits at index 1: a Lua table that does not map to a
            // message gets "unknown member name AwardType", while nil or another value gets
            // "attempt to index AwardType on a nil value" when the member is AwardType.
            LuaTypes luaType = LuaDLL.lua_type(L, 1);
            if (luaType == LuaTypes.LUA_TTABLE)
            {
                LuaDLL.luaL_error(L, "unknown member name " + member);
            }
            else
            {
                LuaDLL.luaL_error(L, "attempt to index " + member + " on a nil value");
            }
        }

        return item;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_DefaultInstanceForType(IntPtr L)
    {
        try
        {
            // The instance form of the default message; it needs a message at index 1 even though
            // the pushed result does not depend on its field values.
            CommonItem item = GetSelf(L, "DefaultInstanceForType");
            LuaScriptMgr.PushObject(L, item.DefaultInstanceForType);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_HasAwardType(IntPtr L)
    {
        try
        {
            // The Has* getters report whether the field was set, which tells an unset field apart
            // from one holding its default value.
            CommonItem item = GetSelf(L, "HasAwardType");
            LuaScriptMgr.Push(L, item.HasAwardType);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_AwardType(IntPtr L)
    {
        try
        {
            CommonItem item = GetSelf(L, "AwardType");
            // The enum is cast to int, so Lua receives the numeric value of AwardType, not its
            // name, and scripts must compare it against numbers.
            LuaScriptMgr.Push(L, (int)item.AwardType);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_HasStuffItemId(IntPtr L)
    {
        try
        {
            CommonItem item = GetSelf(L, "HasStuffItemId");
            LuaScriptMgr.Push(L, item.HasStuffItemId);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_StuffItemId(IntPtr L)
    {
        try
        {
            CommonItem item = GetSelf(L, "StuffItemId");
            LuaScriptMgr.Push(L, item.StuffItemId);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_HasStuffItemCount(IntPtr L)
    {
        try
        {
            CommonItem item = GetSelf(L, "HasStuffItemCount");
            LuaScriptMgr.Push(L, item.HasStuffItemCount);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_StuffItemCount(IntPtr L)
    {
        try
        {
            CommonItem item = GetSelf(L, "StuffItemCount");
            LuaScriptMgr.Push(L, item.StuffItemCount);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsInitialized(IntPtr L)
    {
        try
        {
            CommonItem item = GetSelf(L, "IsInitialized");
            // Pushes the message's IsInitialized flag as a boolean.
            LuaScriptMgr.Push(L, item.IsInitialized);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_SerializedSize(IntPtr L)
    {
        try
        {
            CommonItem item = GetSelf(L, "SerializedSize");
            // Pushes the byte count that WriteTo would produce for this message.
            LuaScriptMgr.Push(L, item.SerializedSize);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int WriteTo(IntPtr L)
    {
        try
        {
            // Requires exactly two arguments, the message and an ICodedOutputStream; the write
            // result goes to the stream, so nothing is pushed and 0 is returned.
            LuaScriptMgr.CheckArgsCount(L, 2);
            // GetNetObjectSelf receives the full type name as a string, which it uses to check and
            // describe the self argument.
            CommonItem item = (CommonItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.CommonItem");
            ICodedOutputStream output = (ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(ICodedOutputStream));
            item.WriteTo(output);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetHashCode(IntPtr L)
    {
        try
        {
            // Takes only the message itself and pushes its hash code as one number.
            LuaScriptMgr.CheckArgsCount(L, 1);
            CommonItem item = (CommonItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.CommonItem");
            int hash = item.GetHashCode();
            LuaScriptMgr.Push(L, hash);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Equals(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            // The "as" cast turns any non-CommonItem first argument into null. In that case the
            // result is true only when the second argument is also null: Equals(nil, nil) gives
            // true, while Equals(5, someItem) gives false.
            CommonItem item = LuaScriptMgr.GetVarObject(L, 1) as CommonItem;
            object other = LuaScriptMgr.GetVarObject(L, 2);
            bool equal = (object)item != null ? item.Equals(other) : other == null;
            LuaScriptMgr.Push(L, equal);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ParseFrom(IntPtr L)
    {
        try
        {
        // Picks an overload from the argument count and the runtime types, testing branches top to
        // bottom, so a value that passes CheckTypes for several types is handled by the first
        // branch it matches.
        int count = LuaDLL.lua_gettop(L);
        CommonItem result;

        if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ICodedInputStream)))
        {
            result = CommonItem.ParseFrom((ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1));
        }
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Stream)))
        {
            result = CommonItem.ParseFrom((Stream)LuaScriptMgr.GetLuaObject(L, 1));
        }
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
        {
            // Byte arrays are read with GetArrayNumber<byte> rather than cast from GetLuaObject
            // like the other input kinds.
            result = CommonItem.ParseFrom(LuaScriptMgr.GetArrayNumber<byte>(L, 1));
        }
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(ByteString)))
        {
            result = CommonItem.ParseFrom((ByteString)LuaScriptMgr.GetLuaObject(L, 1));
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ICodedInputStream), typeof(ExtensionRegistry)))
        {
            ICodedInputStream input = (ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
            ExtensionRegistry registry = (ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
            result = CommonItem.ParseFrom(input, registry);
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Stream), typeof(ExtensionRegistry)))
        {
            Stream stream = (Stream)LuaScriptMgr.GetLuaObject(L, 1);
            ExtensionRegistry registry = (ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
            result = CommonItem.ParseFrom(stream, registry);
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ByteString), typeof(ExtensionRegistry)))
        {
            ByteString bytes = (ByteString)LuaScriptMgr.GetLuaObject(L, 1);
            ExtensionRegistry registry = (ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
            result = CommonItem.ParseFrom(bytes, registry);
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(ExtensionRegistry)))
        {
            byte[] data = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
            ExtensionRegistry registry = (ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
            result = CommonItem.ParseFrom(data, registry);
        }
        else
        {
            // Reached for any other argument count or type combination, including zero arguments.
            LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.CommonItem.ParseFrom");
            return 0;
        }

        // All successful branches share this single push, so ParseFrom returns exactly one
        // message.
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
    private static int ParseDelimitedFrom(IntPtr L)
    {
        try
        {
        // Accepts only a Stream as input, with an optional ExtensionRegistry; GetNetObject checks
        // each argument against the expected type before the cast.
        int count = LuaDLL.lua_gettop(L);

        if (count == 1)
        {
            Stream stream = (Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(Stream));
            CommonItem result = CommonItem.ParseDelimitedFrom(stream);
            LuaScriptMgr.PushObject(L, result);
            return 1;
        }

        if (count == 2)
        {
            Stream stream = (Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(Stream));
            ExtensionRegistry registry = (ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(ExtensionRegistry));
            CommonItem result = CommonItem.ParseDelimitedFrom(stream, registry);
            LuaScriptMgr.PushObject(L, result);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.CommonItem.ParseDelimitedFrom");
        return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CreateBuilder(IntPtr L)
    {
        // Dispatches on argument count alone: none gives an empty builder, one is taken as the
        // prototype message that seeds the builder, and any other count raises a Lua error.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            CommonItem.Builder builder = CommonItem.CreateBuilder();
            LuaScriptMgr.PushObject(L, builder);
            return 1;
        }

        if (count == 1)
        {
            CommonItem prototype = (CommonItem)LuaScriptMgr.GetNetObject(L, 1, typeof(CommonItem));
            CommonItem.Builder builder = CommonItem.CreateBuilder(prototype);
            LuaScriptMgr.PushObject(L, builder);
            return 1;
        }

        LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.CommonItem.CreateBuilder");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ToBuilder(IntPtr L)
    {
        try
        {
            // Takes only the message and pushes a builder created from it through ToBuilder.
            LuaScriptMgr.CheckArgsCount(L, 1);
            CommonItem item = (CommonItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.CommonItem");
            CommonItem.Builder builder = item.ToBuilder();
            LuaScriptMgr.PushObject(L, builder);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CreateBuilderForType(IntPtr L)
    {
        try
        {
            // Takes only the message and pushes the builder returned by CreateBuilderForType,
            // found through the message instance rather than the static CreateBuilder.
            LuaScriptMgr.CheckArgsCount(L, 1);
            CommonItem item = (CommonItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.CommonItem");
            CommonItem.Builder builder = item.CreateBuilderForType();
            LuaScriptMgr.PushObject(L, builder);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }
}
