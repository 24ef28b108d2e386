/*
 * Exposes a protocol-buffer message class to Lua scripts as a library named NetGuildMember.
 * Register builds two tables, one of callable methods and one of read-only fields, and hands both
 * to LuaScriptMgr.RegisterLib together with the message type and its generic base type; each entry
 * points at one static callback below. Every callback receives the raw Lua state, reads its
 * arguments from the Lua stack, calls the matching member of the message, pushes any result and
 * returns how many values it pushed. Instance members expect the message at stack index 1. Most
 * callbacks catch exceptions and park them on the shared Lua instance rather than letting them
 * leave the native callback.
 */
using System;
using LuaInterface;

public class NetGuildMemberWrap
{
    /// <summary>
    /// Cached Type object handed back by GetClassType; Register writes its own typeof expression
    /// instead of reading this field.
    /// </summary>
    private static Type classType = typeof(com.norbelio.common.proto.client.GuildMember);

    /// <summary>
    /// Installs the NetGuildMember library into the Lua state L. Until it runs, none of the
    /// callbacks below can be reached from scripts under these names.
    /// </summary>
    public static void Register(IntPtr L)
    {
		// Lua-visible method names mapped to callbacks. "New" is routed to a callback that only
		// raises an error, so scripts get instances from the parse entries, DefaultInstance or a
		// builder.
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
			new LuaMethod("New", _CreateNetGuildMember),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every field passes null as its third argument, giving it a getter but no setter, so all
		// fields here are read-only from Lua. The *FieldNumber and DefaultInstance entries read
		// nothing from the stack; the rest need the message at index 1.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("UserIdFieldNumber", get_UserIdFieldNumber, null),
			new LuaField("NameFieldNumber", get_NameFieldNumber, null),
			new LuaField("RankFieldNumber", get_RankFieldNumber, null),
			new LuaField("IconFieldNumber", get_IconFieldNumber, null),
			new LuaField("IconKuangFieldNumber", get_IconKuangFieldNumber, null),
			new LuaField("LastLoginTimeFieldNumber", get_LastLoginTimeFieldNumber, null),
			new LuaField("GuildRoleFieldNumber", get_GuildRoleFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasUserId", get_HasUserId, null),
			new LuaField("UserId", get_UserId, null),
			new LuaField("HasName", get_HasName, null),
			new LuaField("Name", get_Name, null),
			new LuaField("HasRank", get_HasRank, null),
			new LuaField("Rank", get_Rank, null),
			new LuaField("HasIcon", get_HasIcon, null),
			new LuaField("Icon", get_Icon, null),
			new LuaField("HasIconKuang", get_HasIconKuang, null),
			new LuaField("IconKuang", get_IconKuang, null),
			new LuaField("HasLastLoginTime", get_HasLastLoginTime, null),
			new LuaField("LastLoginTime", get_LastLoginTime, null),
			new LuaField("HasGuildRole", get_HasGuildRole, null),
			new LuaField("GuildRole", get_GuildRole, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// Scripts use the name passed here, not the .NET class name. The last argument is the
		// message's generic base type, with the message and its Builder as its type arguments.
		LuaScriptMgr.RegisterLib(L, "NetGuildMember", typeof(com.norbelio.common.proto.client.GuildMember), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.GuildMember , com.norbelio.common.proto.client.GuildMember.Builder>));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateNetGuildMember(IntPtr L)
    {
        // Raises a Lua error on every call, whatever arguments are given.
        LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.GuildMember class does not have a constructor function");
        // Under the Lua C API luaL_error does not return normally, so this return exists only to
        // satisfy the C# compiler.
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
        // Takes nothing from the stack and pushes the cached Type as a single result.
        LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UserIdFieldNumber(IntPtr L)
	{
		try
		{
			// Pushes the hard-coded literal 1 rather than reading a constant from the message
			// class. The six getters that follow push 2 through 7 the same way, so each value must
			// be edited by hand if the numbering changes.
			LuaScriptMgr.Push(L, 1);
			return 1;
		}
		catch (Exception e)
		{
			// An exception must not escape a native callback, so it is stored on the shared Lua
			// instance through SetPendingException and zero results are returned. Every try/catch
			// below follows this same pattern.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NameFieldNumber(IntPtr L)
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
	private static int get_RankFieldNumber(IntPtr L)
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
	private static int get_IconFieldNumber(IntPtr L)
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
	private static int get_IconKuangFieldNumber(IntPtr L)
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
	private static int get_LastLoginTimeFieldNumber(IntPtr L)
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
	private static int get_GuildRoleFieldNumber(IntPtr L)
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DefaultInstance(IntPtr L)
	{
		try
		{
			// A static member: nothing is read from the stack, so the result is the same whether
			// or not a receiver is passed.
			LuaScriptMgr.PushObject(L, (System.Object)com.norbelio.common.proto.client.GuildMember.DefaultInstance);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DefaultInstanceForType(IntPtr L)
	{
		try
		{
			// For instance getters Lua passes the receiver at index 1. GetLuaObject returns the
			// wrapped object, and the direct cast throws InvalidCastException if that object is
			// another .NET type; the catch below then handles it.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildMember obj = (com.norbelio.common.proto.client.GuildMember)o;

			if (obj == null)
			{
				// A null receiver is reported in one of two ways. A plain Lua table at index 1
				// gets the unknown-member message; any other Lua type gets the nil-index message.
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

			// Read from the instance, unlike the static DefaultInstance getter above, which needs
			// no receiver.
			LuaScriptMgr.PushObject(L, (System.Object)obj.DefaultInstanceForType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HasUserId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildMember obj = (com.norbelio.common.proto.client.GuildMember)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
                {
					LuaDLL.luaL_error(L, "unknown member name HasUserId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasUserId on a nil value");
				}
			}

			// This receiver check repeats unchanged in every instance getter below. Each Has*
			// getter pushes a bool and is registered next to the value getter of the same name.
			LuaScriptMgr.Push(L, (bool)obj.HasUserId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UserId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildMember obj = (com.norbelio.common.proto.client.GuildMember)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
                {
					LuaDLL.luaL_error(L, "unknown member name UserId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index UserId on a nil value");
				}
			}

			// No cast is applied, so the Push overload is chosen by the declared type of UserId.
			// Rank, IconKuang and LastLoginTime are handled the same way below.
			LuaScriptMgr.Push(L, obj.UserId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HasName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildMember obj = (com.norbelio.common.proto.client.GuildMember)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
                {
					LuaDLL.luaL_error(L, "unknown member name HasName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasName on a nil value");
				}
			}

			LuaScriptMgr.Push(L, (bool)obj.HasName);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Name(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildMember obj = (com.norbelio.common.proto.client.GuildMember)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
                {
					LuaDLL.luaL_error(L, "unknown member name Name");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Name on a nil value");
				}
			}

			// Cast to string so the string overload of Push is used; Icon is handled the same way
			// further down.
			LuaScriptMgr.Push(L, (string)obj.Name);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HasRank(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildMember obj = (com.norbelio.common.proto.client.GuildMember)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
                {
					LuaDLL.luaL_error(L, "unknown member name HasRank");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasRank on a nil value");
				}
			}

			LuaScriptMgr.Push(L, (bool)obj.HasRank);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Rank(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildMember obj = (com.norbelio.common.proto.client.GuildMember)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
                {
					LuaDLL.luaL_error(L, "unknown member name Rank");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Rank on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Rank);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HasIcon(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildMember obj = (com.norbelio.common.proto.client.GuildMember)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
                {
					LuaDLL.luaL_error(L, "unknown member name HasIcon");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasIcon on a nil value");
				}
			}

			LuaScriptMgr.Push(L, (bool)obj.HasIcon);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Icon(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildMember obj = (com.norbelio.common.proto.client.GuildMember)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
                {
					LuaDLL.luaL_error(L, "unknown member name Icon");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Icon on a nil value");
				}
			}

			LuaScriptMgr.Push(L, (string)obj.Icon);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HasIconKuang(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildMember obj = (com.norbelio.common.proto.client.GuildMember)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
                {
					LuaDLL.luaL_error(L, "unknown member name HasIconKuang");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasIconKuang on a nil value");
				}
			}

			LuaScriptMgr.Push(L, (bool)obj.HasIconKuang);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IconKuang(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildMember obj = (com.norbelio.common.proto.client.GuildMember)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
                {
					LuaDLL.luaL_error(L, "unknown member name IconKuang");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IconKuang on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.IconKuang);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HasLastLoginTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildMember obj = (com.norbelio.common.proto.client.GuildMember)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
                {
					LuaDLL.luaL_error(L, "unknown member name HasLastLoginTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasLastLoginTime on a nil value");
				}
			}

			LuaScriptMgr.Push(L, (bool)obj.HasLastLoginTime);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LastLoginTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildMember obj = (com.norbelio.common.proto.client.GuildMember)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
                {
					LuaDLL.luaL_error(L, "unknown member name LastLoginTime");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index LastLoginTime on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.LastLoginTime);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HasGuildRole(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildMember obj = (com.norbelio.common.proto.client.GuildMember)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
                {
					LuaDLL.luaL_error(L, "unknown member name HasGuildRole");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasGuildRole on a nil value");
				}
			}

			LuaScriptMgr.Push(L, (bool)obj.HasGuildRole);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GuildRole(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildMember obj = (com.norbelio.common.proto.client.GuildMember)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
                {
					LuaDLL.luaL_error(L, "unknown member name GuildRole");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GuildRole on a nil value");
				}
			}

			// GuildRole is cast to int before pushing, so the int overload of Push is used and Lua
			// receives a number.
			LuaScriptMgr.Push(L, (int)obj.GuildRole);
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
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildMember obj = (com.norbelio.common.proto.client.GuildMember)o;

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

			// Pushes the message's IsInitialized value as a Lua boolean, after the same receiver
			// check as the field getters.
			LuaScriptMgr.Push(L, (bool)obj.IsInitialized);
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
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildMember obj = (com.norbelio.common.proto.client.GuildMember)o;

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

			// Cast to int so the int Push overload is used; the value is computed by the message's
			// SerializedSize property.
			LuaScriptMgr.Push(L, (int)obj.SerializedSize);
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
			// Exactly two stack values are accepted: the message as self and the output stream.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetNetObjectSelf is given the full type name as a string, while the argument lookup
			// on the next line is given a Type object.
			com.norbelio.common.proto.client.GuildMember obj = (com.norbelio.common.proto.client.GuildMember)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.GuildMember");
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			// Writes the message into the stream and pushes nothing. Zero results go back to Lua,
			// so scripts read the output from the stream object they passed in.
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
	private static int GetHashCode(IntPtr L)
	{
		try
		{
			// Only the message itself is accepted; the int from its GetHashCode is pushed as the
			// single result.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.GuildMember obj = (com.norbelio.common.proto.client.GuildMember)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.GuildMember");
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
	private static int Equals(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The as-cast yields null, without throwing, when the first argument is nil or is not
			// a GuildMember.
			com.norbelio.common.proto.client.GuildMember obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.GuildMember;
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// With a null obj the result is only whether arg0 is null. For example, Equals(nil,
			// nil) gives true and Equals(nil, msg) gives false. Otherwise the message's own Equals
			// decides.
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
	private static int ParseFrom(IntPtr L)
	{
		// Overloads are tried in order, and a call must match both the argument count and the
		// argument types of one branch. A call that matches none reaches the luaL_error below.
		try
		{
		// The height of the Lua stack is the argument count, and it picks between the one-argument
		// and two-argument branches.
		int count = LuaDLL.lua_gettop(L);

		// ICodedInputStream is tested before Stream, ByteString and byte[], so an object that
		// satisfies more than one check takes the earliest branch.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildMember o = com.norbelio.common.proto.client.GuildMember.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildMember o = com.norbelio.common.proto.client.GuildMember.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// The byte[] branch reads its argument through GetArrayNumber<byte> rather than
			// GetLuaObject, unlike the other branches.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			com.norbelio.common.proto.client.GuildMember o = com.norbelio.common.proto.client.GuildMember.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildMember o = com.norbelio.common.proto.client.GuildMember.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			// The two-argument branches mirror the one-argument ones, with an ExtensionRegistry at
			// index 2. CheckTypes starting at index 1 tests both positions at once.
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.GuildMember o = com.norbelio.common.proto.client.GuildMember.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.GuildMember o = com.norbelio.common.proto.client.GuildMember.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.GuildMember o = com.norbelio.common.proto.client.GuildMember.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.GuildMember o = com.norbelio.common.proto.client.GuildMember.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		
		// Reached when the count is not 1 or 2, or when no branch's type check passes.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.GuildMember.ParseFrom");
		return 0;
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
		int count = LuaDLL.lua_gettop(L);

		// Here only the argument count picks the overload. Types are enforced by GetNetObject,
		// which is given the expected Type for each position.
		if (count == 1)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			com.norbelio.common.proto.client.GuildMember o = com.norbelio.common.proto.client.GuildMember.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.GuildMember o = com.norbelio.common.proto.client.GuildMember.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		
		// Reached for zero arguments or for three or more.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.GuildMember.ParseDelimitedFrom");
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
		// With no arguments an empty builder is returned; with one argument that message is handed
		// to CreateBuilder.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			com.norbelio.common.proto.client.GuildMember.Builder o = com.norbelio.common.proto.client.GuildMember.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1)
		{
			com.norbelio.common.proto.client.GuildMember arg0 = (com.norbelio.common.proto.client.GuildMember)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.GuildMember));
			com.norbelio.common.proto.client.GuildMember.Builder o = com.norbelio.common.proto.client.GuildMember.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		
		// Any other argument count raises a Lua error.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.GuildMember.CreateBuilder");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToBuilder(IntPtr L)
	{
		try
		{
			// Only the message is accepted; the Builder returned by its ToBuilder is pushed.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.GuildMember obj = (com.norbelio.common.proto.client.GuildMember)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.GuildMember");
			com.norbelio.common.proto.client.GuildMember.Builder o = obj.ToBuilder();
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
	private static int CreateBuilderForType(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.GuildMember obj = (com.norbelio.common.proto.client.GuildMember)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.GuildMember");
			// An instance call on the message, unlike the static CreateBuilder; the Builder it
			// returns is pushed as the single result.
			com.norbelio.common.proto.client.GuildMember.Builder o = obj.CreateBuilderForType();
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
