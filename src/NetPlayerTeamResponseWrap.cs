/*
 * Exposes the PlayerTeamResponse protocol buffer message to Lua scripts. Register installs a
 * library table named NetPlayerTeamResponse whose methods and read-only fields map to the static
 * callbacks below. Each callback reads its arguments from the Lua stack L, calls the matching
 * message member, pushes any result and returns how many values it pushed. Lua cannot construct
 * the message directly: instances come from ParseFrom, ParseDelimitedFrom, DefaultInstance or the
 * builder methods. Most callbacks catch managed exceptions and hand them to the interpreter
 * through SetPendingException, returning zero results instead of throwing into native Lua code.
 */
using System;
using LuaInterface;

public class NetPlayerTeamResponseWrap
{
    /// <summary>
    /// Holds no state, and every callback is static, so Register and the Lua bindings never need an
    /// instance of this wrapper.
    /// </summary>
    public NetPlayerTeamResponseWrap() {
    }

    /// <summary>
    /// Computed once and pushed by GetClassType, so Lua can obtain the runtime Type of the message
    /// without a fresh typeof on each call.
    /// </summary>
    static Type classType = typeof(com.norbelio.common.proto.client.PlayerTeamResponse);

	/// <summary>
	/// Must run on a Lua state before any script uses NetPlayerTeamResponse. It pairs each
	/// Lua-visible name with a callback and passes both tables to RegisterLib. The message's
	/// generated message-lite base type goes in as the final argument.
	/// </summary>
	public static void Register(IntPtr L)
	{
        // Names Lua can call. New is bound to a callback that always raises an error, so calling
        // New from a script fails with a readable message instead of constructing anything.
        LuaMethod[] regs =
        {
            new LuaMethod(@"WriteTo", WriteTo),
            new LuaMethod(@"GetHashCode", GetHashCode),
            new LuaMethod(@"Equals", Equals),
            new LuaMethod(@"ParseFrom", ParseFrom),
            new LuaMethod(@"ParseDelimitedFrom", ParseDelimitedFrom),
            new LuaMethod(@"CreateBuilder", CreateBuilder),
            new LuaMethod(@"ToBuilder", ToBuilder),
            new LuaMethod(@"CreateBuilderForType", CreateBuilderForType),
            new LuaMethod(@"New", _CreateNetPlayerTeamResponse),
            new LuaMethod(@"GetClassType", GetClassType),
		};

        // Every entry has a getter and a null setter, so these are read-only from Lua. The two
        // field-number entries and DefaultInstance ignore the stack. The other getters read the
        // receiver from stack slot 1.
        LuaField[] fields =
        {
            new LuaField(@"PlayerCardIdsFieldNumber", get_PlayerCardIdsFieldNumber, null),
            new LuaField(@"TeamIdFieldNumber", get_TeamIdFieldNumber, null),
            new LuaField(@"DefaultInstance", get_DefaultInstance, null),
            new LuaField(@"DefaultInstanceForType", get_DefaultInstanceForType, null),
            new LuaField("HasPlayerCardIds", get_HasPlayerCardIds, null),
            new LuaField("PlayerCardIds", get_PlayerCardIds, null),
            new LuaField("HasTeamId", get_HasTeamId, null),
            new LuaField("TeamId", get_TeamId, null),
            new LuaField("IsInitialized", get_IsInitialized, null),
            new LuaField("SerializedSize", get_SerializedSize, null),
		};

		LuaScriptMgr.RegisterLib(L, "NetPlayerTeamResponse", typeof(com.norbelio.common.proto.client.PlayerTeamResponse), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<global::com.norbelio.common.proto.client.PlayerTeamResponse,global::com.norbelio.common.proto.client.PlayerTeamResponse.Builder>));
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateNetPlayerTeamResponse(IntPtr L)
    {
		// Raises a Lua error for every call. luaL_error raises the Lua error, so the return below
		// is not reached in normal flow.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.PlayerTeamResponse class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type and reports one result; it takes no arguments and has no failure
		// path.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_PlayerCardIdsFieldNumber(IntPtr L)
    {
        try
        {
            // The value is the literal 1, written here rather than read from the message type;
            // get_TeamIdFieldNumber below does the same with 2.
            LuaScriptMgr.Push(L, 1);
            return 1;
        }
        catch (Exception e)
        {
            // Exceptions are recorded on the interpreter as pending instead of being thrown across
            // the native boundary. Returning 0 tells Lua that nothing was pushed. The same pattern
            // ends every callback that has a try block.
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TeamIdFieldNumber(IntPtr L)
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
    static int get_DefaultInstance(IntPtr L)
    {
        try
        {
            // Static getter: it ignores any stack arguments and pushes the message class's shared
            // DefaultInstance as an object.
            LuaScriptMgr.PushObject(L, global::com.norbelio.common.proto.client.PlayerTeamResponse.DefaultInstance);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DefaultInstanceForType(IntPtr L)
    {
        try
        {
            // Slot 1 holds the receiver, as when Lua evaluates msg.DefaultInstanceForType. A null
            // passes the cast unchanged. Any other managed type makes the cast throw
            // InvalidCastException, which the catch below turns into a pending exception.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            global::com.norbelio.common.proto.client.PlayerTeamResponse obj = (global::com.norbelio.common.proto.client.PlayerTeamResponse)o;

            // A null receiver becomes a Lua error whose text depends on the Lua type in slot 1. A
            // table means a member lookup on something that isn't this message; anything else
            // reads as indexing nil. luaL_error raises the error, so the push is only reached with
            // a non-null obj. The instance getters below repeat this check.
            if(obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                    LuaDLL.luaL_error(L, "unknown member name DefaultInstanceForType");
                else
                    LuaDLL.luaL_error(L, "attempt to index DefaultInstanceForType on a nil value");
            }

            // Same value as the static DefaultInstance, but reached through an instance, so it
            // needs a valid receiver in slot 1.
            LuaScriptMgr.PushObject(L, obj.DefaultInstanceForType);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HasPlayerCardIds(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            global::com.norbelio.common.proto.client.PlayerTeamResponse obj = (global::com.norbelio.common.proto.client.PlayerTeamResponse)o;

            if(obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                    LuaDLL.luaL_error(L, "unknown member name HasPlayerCardIds");
                else
                    LuaDLL.luaL_error(L, "attempt to index HasPlayerCardIds on a nil value");
            }

            // Pushes the bool from HasPlayerCardIds unchanged; scripts read PlayerCardIds through
            // the next getter.
            LuaScriptMgr.Push(L, obj.HasPlayerCardIds);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_PlayerCardIds(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            global::com.norbelio.common.proto.client.PlayerTeamResponse obj = (global::com.norbelio.common.proto.client.PlayerTeamResponse)o;

            if(obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                    LuaDLL.luaL_error(L, "unknown member name PlayerCardIds");
                else
                    LuaDLL.luaL_error(L, "attempt to index PlayerCardIds on a nil value");
            }

            // Pushes PlayerCardIds through the Push overload chosen by its declared type. No
            // conversion is done here.
            LuaScriptMgr.Push(L, obj.PlayerCardIds);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HasTeamId(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            global::com.norbelio.common.proto.client.PlayerTeamResponse obj = (global::com.norbelio.common.proto.client.PlayerTeamResponse)o;

            if(obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                    LuaDLL.luaL_error(L, "unknown member name HasTeamId");
                else
                    LuaDLL.luaL_error(L, "attempt to index HasTeamId on a nil value");
            }

            // Pushes the bool from HasTeamId unchanged, after the same receiver check as the
            // getters above.
            LuaScriptMgr.Push(L, obj.HasTeamId);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TeamId(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            global::com.norbelio.common.proto.client.PlayerTeamResponse obj = (global::com.norbelio.common.proto.client.PlayerTeamResponse)o;

            if(obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                    LuaDLL.luaL_error(L, "unknown member name TeamId");
                else
                    LuaDLL.luaL_error(L, "attempt to index TeamId on a nil value");
            }

            // Pushes TeamId as returned by the message, with the Push overload picked by its
            // declared type.
            LuaScriptMgr.Push(L, obj.TeamId);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsInitialized(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            global::com.norbelio.common.proto.client.PlayerTeamResponse obj = (global::com.norbelio.common.proto.client.PlayerTeamResponse)o;

            if(obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                    LuaDLL.luaL_error(L, "unknown member name IsInitialized");
                else
                    LuaDLL.luaL_error(L, "attempt to index IsInitialized on a nil value");
            }

            // Pushes the message's IsInitialized flag as a bool.
            LuaScriptMgr.Push(L, obj.IsInitialized);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SerializedSize(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            global::com.norbelio.common.proto.client.PlayerTeamResponse obj = (global::com.norbelio.common.proto.client.PlayerTeamResponse)o;

            if(obj == null)
            {
                LuaTypes types = LuaDLL.lua_type(L, 1);

                if (types == LuaTypes.LUA_TTABLE)
                    LuaDLL.luaL_error(L, "unknown member name SerializedSize");
                else
                    LuaDLL.luaL_error(L, "attempt to index SerializedSize on a nil value");
            }

            // SerializedSize is the number of bytes the message takes when written, pushed as a
            // Lua number.
            LuaScriptMgr.Push(L, obj.SerializedSize);
            return 1;
        }
        catch(Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int WriteTo(IntPtr L)
    {
        try
        {
            // Exactly two stack values are required: the message as self and an
            // ICodedOutputStream. CheckArgsCount rejects any other count.
            LuaScriptMgr.CheckArgsCount(L, 2);
            // GetNetObjectSelf reads slot 1 as the receiver. The string argument is the message's
            // full type name.
            global::com.norbelio.common.proto.client.PlayerTeamResponse obj = (global::com.norbelio.common.proto.client.PlayerTeamResponse)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.PlayerTeamResponse");
            // The output stream argument is read from slot 2 with its expected type passed to
            // GetNetObject.
            Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
            // Writes the message into the caller's stream and pushes nothing, so a successful call
            // returns 0 just like a failed one; only a pending exception tells them apart.
            obj.WriteTo(arg0);
            return 0;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetHashCode(IntPtr L)
    {
        try
        {
            // Takes only the receiver; any extra or missing argument is rejected before the hash
            // is computed.
            LuaScriptMgr.CheckArgsCount(L, 1);
            global::com.norbelio.common.proto.client.PlayerTeamResponse obj = (global::com.norbelio.common.proto.client.PlayerTeamResponse)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.PlayerTeamResponse");
            // Delegates to the message's own GetHashCode and pushes the int result.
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Equals(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            // Uses GetVarObject with "as", so a self of another type becomes null instead of
            // throwing.
            global::com.norbelio.common.proto.client.PlayerTeamResponse obj = LuaScriptMgr.GetVarObject(L, 1) as global::com.norbelio.common.proto.client.PlayerTeamResponse;
            // The second argument is read untyped, so the message's Equals sees it exactly as
            // fetched.
            object arg0 = LuaScriptMgr.GetVarObject(L, 2);
            // With a null self, the result is true only if the other argument is also null.
            // Equals(nil, nil) pushes true, and Equals(nil, msg) pushes false.
            bool o = obj!=null ? obj.Equals(arg0):arg0==null;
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
        // Overload dispatch: the argument count selects the one- or two-argument forms. CheckTypes
        // then tests each branch in order and the first match wins, so reordering the branches can
        // change which ParseFrom overload runs.
        int count = LuaDLL.lua_gettop(L);

        // One-argument order: coded input stream, then System.IO.Stream, then byte array, then
        // ByteString.
        if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
        {
            Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.PlayerTeamResponse o = com.norbelio.common.proto.client.PlayerTeamResponse.ParseFrom(arg0);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
        {
            System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.PlayerTeamResponse o = com.norbelio.common.proto.client.PlayerTeamResponse.ParseFrom(arg0);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Byte[])))
        {
            // Byte arrays are fetched with GetArrayNumber<Byte>, unlike the other sources, which
            // use GetLuaObject and a cast.
            System.Byte[] arg0 = LuaScriptMgr.GetArrayNumber<System.Byte>(L, 1);
            com.norbelio.common.proto.client.PlayerTeamResponse o = com.norbelio.common.proto.client.PlayerTeamResponse.ParseFrom(arg0);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
        {
            Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
            com.norbelio.common.proto.client.PlayerTeamResponse o = com.norbelio.common.proto.client.PlayerTeamResponse.ParseFrom(arg0);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
        {
            Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
            Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
            com.norbelio.common.proto.client.PlayerTeamResponse o = com.norbelio.common.proto.client.PlayerTeamResponse.ParseFrom(arg0, arg1);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
        {
            System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
            Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
            com.norbelio.common.proto.client.PlayerTeamResponse o = com.norbelio.common.proto.client.PlayerTeamResponse.ParseFrom(arg0, arg1);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
        {
            Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
            Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
            com.norbelio.common.proto.client.PlayerTeamResponse o = com.norbelio.common.proto.client.PlayerTeamResponse.ParseFrom(arg0, arg1);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
        {
            System.Byte[] arg0 = LuaScriptMgr.GetArrayNumber<System.Byte>(L, 1);
            Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
            com.norbelio.common.proto.client.PlayerTeamResponse o = com.norbelio.common.proto.client.PlayerTeamResponse.ParseFrom(arg0, arg1);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        // Reached when no branch matched: a count other than 1 or 2, or arguments of other types.
        // The Lua error names the method.
        LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.PlayerTeamResponse.ParseFrom");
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
        // Unlike ParseFrom, only the count is tested here. Each slot is then fetched with
        // GetNetObject, given the type expected in that slot.
        int count = LuaDLL.lua_gettop(L);

        if (count == 1)
        {
            System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
            // Reads one length-delimited message from the stream, as the protobuf library's
            // ParseDelimitedFrom defines.
            com.norbelio.common.proto.client.PlayerTeamResponse o = com.norbelio.common.proto.client.PlayerTeamResponse.ParseDelimitedFrom(arg0);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 2)
        {
            System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
            // The optional second slot supplies an ExtensionRegistry for the two-argument
            // overload.
            Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
            com.norbelio.common.proto.client.PlayerTeamResponse o = com.norbelio.common.proto.client.PlayerTeamResponse.ParseDelimitedFrom(arg0, arg1);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        // Counts other than 1 or 2 fall through to this Lua error.
        LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.PlayerTeamResponse.ParseDelimitedFrom");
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
        // Count-based dispatch with no type test. Zero arguments yields an empty builder. One
        // argument yields a builder seeded from the given message. Any other count raises a Lua
        // error.
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            com.norbelio.common.proto.client.PlayerTeamResponse.Builder o = com.norbelio.common.proto.client.PlayerTeamResponse.CreateBuilder();
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        else if (count == 1)
        {
            // The source message is fetched from slot 1 by GetNetObject with its expected type.
            com.norbelio.common.proto.client.PlayerTeamResponse arg0 = (com.norbelio.common.proto.client.PlayerTeamResponse)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.PlayerTeamResponse));
            com.norbelio.common.proto.client.PlayerTeamResponse.Builder o = com.norbelio.common.proto.client.PlayerTeamResponse.CreateBuilder(arg0);
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.PlayerTeamResponse.CreateBuilder");
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ToBuilder(IntPtr L)
    {
        try
        {
            // Requires exactly one argument, the receiver.
            LuaScriptMgr.CheckArgsCount(L, 1);
            global::com.norbelio.common.proto.client.PlayerTeamResponse obj = (global::com.norbelio.common.proto.client.PlayerTeamResponse)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.PlayerTeamResponse");
            // Returns a builder that starts from this message's current values, so edits in Lua
            // then need a build step to produce a new message.
            global::com.norbelio.common.proto.client.PlayerTeamResponse.Builder o = obj.ToBuilder();
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaScriptMgr.Instance.lua.SetPendingException(e);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CreateBuilderForType(IntPtr L)
    {
        try
        {
            // Requires exactly one argument, the receiver.
            LuaScriptMgr.CheckArgsCount(L, 1);
            global::com.norbelio.common.proto.client.PlayerTeamResponse obj = (global::com.norbelio.common.proto.client.PlayerTeamResponse)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.PlayerTeamResponse");
            // Unlike ToBuilder, this gives a fresh builder for the same message type without
            // copying the receiver's field values.
            global::com.norbelio.common.proto.client.PlayerTeamResponse.Builder o = obj.CreateBuilderForType();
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
