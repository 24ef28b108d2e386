/*
 * Exposes the protocol-buffer GuildInfo message type to Lua scripts through LuaInterface. Register
 * builds one table of static callbacks and one table of read-only property getters, then hands
 * both to LuaScriptMgr.RegisterLib under the Lua name "NetGuildInfo". Every callback follows the
 * Lua C-function convention: it reads its arguments from the Lua stack L, pushes any results, and
 * returns how many values it pushed. Instance members take the message object from stack slot 1.
 * Most callbacks catch .NET exceptions and pass them to SetPendingException with zero results, so
 * they do not escape into native Lua code. Messages are only obtained through the parse,
 * default-instance and builder entry points, because "New" raises an error.
 */
using System;
using LuaInterface;
using Google.ProtocolBuffers;

/// <summary>
/// Holds only static bridge methods plus the cached type; the instance constructor below is never
/// needed by Register.
/// </summary>
public class NetGuildInfoWrap
{
	/// <summary>
	/// Empty constructor; all behaviour lives in static members, so an instance carries no state.
	/// </summary>
	public NetGuildInfoWrap()
	{

	}

	/// <summary>
	/// Cached Type returned by GetClassType, so Lua can get the wrapped message type without
	/// reflection on each call.
	/// </summary>
	static System.Type classType = typeof(com.norbelio.common.proto.client.GuildInfo);

	/// <summary>
	/// Must run once per Lua state before scripts use NetGuildInfo; it only registers callbacks and
	/// does not create any message objects.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Lua-callable functions, each name paired with the static callback below; "New" is routed
		// to a callback that always raises an error instead of constructing a message.
		LuaMethod[] methods = new LuaMethod[] {
			new LuaMethod("WriteTo",   WriteTo),
			new LuaMethod("GetHashCode",   GetHashCode),
			new LuaMethod("Equals",   Equals),
			new LuaMethod("ParseFrom",   ParseFrom),
			new LuaMethod("ParseDelimitedFrom",   ParseDelimitedFrom),
			new LuaMethod("CreateBuilder",   CreateBuilder),
			new LuaMethod("ToBuilder",   ToBuilder),
			new LuaMethod("CreateBuilderForType",   CreateBuilderForType),
			new LuaMethod("New", _CreateNetGuildInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Property table: each entry passes a getter and null for the setter, so every listed
		// member is readable from Lua but has no write path here; changes must go through a
		// Builder.
		LuaField[] fields = new LuaField[] {
			new LuaField("IdFieldNumber", get_IdFieldNumber, null),
			new LuaField("NameFieldNumber", get_NameFieldNumber, null),
			new LuaField("IconFieldNumber", get_IconFieldNumber, null),
			new LuaField("IconKuangFieldNumber", get_IconKuangFieldNumber, null),
			new LuaField("NoteFieldNumber", get_NoteFieldNumber, null),
			new LuaField("GuildApplyTypeFieldNumber", get_GuildApplyTypeFieldNumber, null),
			new LuaField("RankLimitFieldNumber", get_RankLimitFieldNumber, null),
			new LuaField("CurrentMemNoFieldNumber", get_CurrentMemNoFieldNumber, null),
			new LuaField("CharRoomIdFieldNumber", get_CharRoomIdFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasId", get_HasId, null),
			new LuaField("Id", get_Id, null),
			new LuaField("HasName", get_HasName, null),
			new LuaField("Name", get_Name, null),
			new LuaField("HasIcon", get_HasIcon, null),
			new LuaField("Icon", get_Icon, null),
			new LuaField("HasIconKuang", get_HasIconKuang, null),
			new LuaField("IconKuang", get_IconKuang, null),
			new LuaField("HasNote", get_HasNote, null),
			new LuaField("Note", get_Note, null),
			new LuaField("HasGuildApplyType", get_HasGuildApplyType, null),
			new LuaField("GuildApplyType", get_GuildApplyType, null),
			new LuaField("HasRankLimit", get_HasRankLimit, null),
			new LuaField("RankLimit", get_RankLimit, null),
			new LuaField("HasCurrentMemNo", get_HasCurrentMemNo, null),
			new LuaField("CurrentMemNo", get_CurrentMemNo, null),
			new LuaField("HasCharRoomId", get_HasCharRoomId, null),
			new LuaField("CharRoomId", get_CharRoomId, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// Registers the library under "NetGuildInfo" and passes GeneratedMessageLite<GuildInfo,
		// GuildInfo.Builder> as the base type, so members not listed here are expected to resolve
		// through that base.
		LuaScriptMgr.RegisterLib(L, "NetGuildInfo", typeof(com.norbelio.common.proto.client.GuildInfo), methods, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.GuildInfo, com.norbelio.common.proto.client.GuildInfo.Builder>));
	}

    /// <summary>
    /// Bound to "New"; GuildInfo has no public constructor exposed here, so Lua code must use
    /// CreateBuilder or ParseFrom to obtain a message.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateNetGuildInfo(IntPtr L)
	{
		// luaL_error raises a Lua error carrying this message; the return of 0 states that no
		// values were pushed.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.GuildInfo class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Ignores its arguments and pushes the cached classType, so it works both as
	/// NetGuildInfo.GetClassType() and with a self argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Field-number getters push literal integers and never touch the stack arguments, so they work
	/// on the library table or on an instance alike.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IdFieldNumber(IntPtr L)
	{
		try
		{
			// Pushes 1 for Id; the nine constants run 1 through 9 in declaration order, Id through
			// CharRoomId.
			LuaScriptMgr.Push(L, 1);
			return 1;
		}
		catch(Exception e)
		{
			// Shared error path: the .NET exception is stored as pending on the Lua wrapper and
			// zero results are returned, instead of letting the exception cross the native
			// boundary.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the literal 2 for Name, independent of any message instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NameFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 2);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the literal 3 for Icon.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IconFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 3);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the literal 4 for IconKuang.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IconKuangFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 4);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the literal 5 for Note.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NoteFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 5);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the literal 6 for GuildApplyType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GuildApplyTypeFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 6);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the literal 7 for RankLimit.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RankLimitFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 7);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the literal 8 for CurrentMemNo.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentMemNoFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 8);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the literal 9 for CharRoomId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CharRoomIdFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 9);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Static accessor: reads GuildInfo.DefaultInstance directly and ignores stack slot 1, so no
	/// message object is required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DefaultInstance(IntPtr L)
	{
		try
		{
			// PushObject is used rather than Push because the value is a .NET object that Lua must
			// hold by reference.
			LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.GuildInfo.DefaultInstance);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// First of the instance getters; all of them share the same shape: fetch self from slot 1,
	/// cast, reject null, then push one property.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DefaultInstanceForType(IntPtr L)
	{
		try
		{
			// Slot 1 is the receiver when Lua evaluates msg.DefaultInstanceForType, so this is the
			// message being read.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// A direct cast, not "as": a non-GuildInfo object in slot 1 throws
			// InvalidCastException, which the catch turns into a pending exception.
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)o;

			// Null here means slot 1 held no .NET object, for example the NetGuildInfo table
			// itself or nil.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				// A table in slot 1 means the property was read on the library table, such as
				// NetGuildInfo.DefaultInstanceForType, so the error names an unknown member; any
				// other value is reported as indexing nil.
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name DefaultInstanceForType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index DefaultInstanceForType on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.DefaultInstanceForType);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the HasId flag, which in protocol buffers tells whether the optional Id field was
	/// set, as opposed to Id merely reading its default.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HasId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasId on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes Id; read HasId first when an unset field must be told apart from a default value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Id");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Id);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the presence flag for Name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HasName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)o;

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

			LuaScriptMgr.Push(L, obj.HasName);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the Name value through LuaScriptMgr.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)o;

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

			LuaScriptMgr.Push(L, obj.Name);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the presence flag for Icon.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HasIcon(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)o;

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

			LuaScriptMgr.Push(L, obj.HasIcon);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the Icon value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Icon(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)o;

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

			LuaScriptMgr.Push(L, obj.Icon);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the presence flag for IconKuang.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HasIconKuang(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)o;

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

			LuaScriptMgr.Push(L, obj.HasIconKuang);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the IconKuang value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IconKuang(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)o;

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
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the presence flag for Note.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HasNote(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasNote");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasNote on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasNote);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the Note value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Note(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Note");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Note on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.Note);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the presence flag for GuildApplyType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HasGuildApplyType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasGuildApplyType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasGuildApplyType on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasGuildApplyType);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Exposes GuildApplyType to Lua as a plain integer, not as an enum object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GuildApplyType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GuildApplyType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GuildApplyType on a nil value");
				}
			}

			// Casts the enum to int, so Lua compares it against numbers; an enum member with
			// underlying value 2 arrives in Lua as 2.
			LuaScriptMgr.Push(L, (int)obj.GuildApplyType);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the presence flag for RankLimit.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HasRankLimit(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasRankLimit");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasRankLimit on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasRankLimit);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the RankLimit value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RankLimit(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name RankLimit");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index RankLimit on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.RankLimit);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the presence flag for CurrentMemNo.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HasCurrentMemNo(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasCurrentMemNo");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasCurrentMemNo on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasCurrentMemNo);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the CurrentMemNo value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentMemNo(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CurrentMemNo");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CurrentMemNo on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.CurrentMemNo);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the presence flag for CharRoomId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HasCharRoomId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasCharRoomId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasCharRoomId on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasCharRoomId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the CharRoomId value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CharRoomId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CharRoomId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CharRoomId on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.CharRoomId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the message's IsInitialized flag from the protocol-buffer library, which reports
	/// whether required fields are present.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsInitialized(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)o;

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
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes SerializedSize, the encoded byte length computed by the protocol-buffer message;
	/// useful for sizing a buffer before WriteTo.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SerializedSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)o;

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
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Serializes the message into a coded output stream supplied from Lua; called as
	/// msg:WriteTo(stream).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WriteTo(IntPtr L)
	{
		try
		{
			// Exactly two stack values are required: self in slot 1 and the stream in slot 2,
			// since colon-call syntax passes self as the first argument.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetNetObjectSelf fetches slot 1 as the receiver, with the type name given for error
			// reporting.
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.GuildInfo");
			// The stream in slot 2 is fetched through GetNetObject with ICodedOutputStream as the
			// requested type.
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			obj.WriteTo(arg0);
			// Returns 0 because WriteTo has no result; the output appears in the stream object the
			// caller already holds.
			return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Exposes the .NET hash of the message; requires exactly one argument, the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.GuildInfo");
			int o = obj.GetHashCode();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Compares two values with .NET equality; takes exactly two arguments and does not require
	/// slot 1 to be a GuildInfo.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// "as" yields null instead of throwing when slot 1 is not a GuildInfo, which leads to
			// the fallback below.
			com.norbelio.common.proto.client.GuildInfo obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.GuildInfo;
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// With a GuildInfo receiver the message's own Equals decides; otherwise the result is
			// true only if the second value is also null, so Equals(nil, nil) gives true and
			// Equals(nil, msg) gives false.
			bool o = obj != null ? obj.Equals(arg0) : arg0 == null;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Picks a static GuildInfo.ParseFrom overload from the argument count and the .NET types found
	/// on the stack; the first matching branch wins.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ParseFrom(IntPtr L)
	{
		try
		{
		// lua_gettop returns how many arguments Lua passed, since the stack holds only the
		// arguments on entry.
		int count = LuaDLL.lua_gettop(L);

		// One-argument forms are tried in order: coded input stream, Stream, byte array,
		// ByteString. Reordering changes which overload runs when a value passes more than one
		// CheckTypes test.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildInfo o = com.norbelio.common.proto.client.GuildInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildInfo o = com.norbelio.common.proto.client.GuildInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// A byte array is read through GetArrayNumber<byte>, not GetLuaObject as in the other
			// branches.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			com.norbelio.common.proto.client.GuildInfo o = com.norbelio.common.proto.client.GuildInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			// ByteString input takes the same path as the stream branches, fetched through
			// GetLuaObject and cast.
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GuildInfo o = com.norbelio.common.proto.client.GuildInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.GuildInfo o = com.norbelio.common.proto.client.GuildInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.GuildInfo o = com.norbelio.common.proto.client.GuildInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.GuildInfo o = com.norbelio.common.proto.client.GuildInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.GuildInfo o = com.norbelio.common.proto.client.GuildInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Reached for any other count or any type mix not listed above, such as zero arguments
			// or three arguments.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.GuildInfo.ParseFrom");
			return 0;
		}
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Parses one length-prefixed message from a Stream, optionally with an ExtensionRegistry;
	/// unlike ParseFrom, the branch depends only on the argument count.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ParseDelimitedFrom(IntPtr L)
	{
		try
		{
		int count = LuaDLL.lua_gettop(L);

		// No type check precedes this branch, so a wrong type in slot 1 is left to GetNetObject,
		// with any exception landing in the catch below.
		if (count == 1)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			com.norbelio.common.proto.client.GuildInfo o = com.norbelio.common.proto.client.GuildInfo.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.GuildInfo o = com.norbelio.common.proto.client.GuildInfo.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Counts other than 1 or 2 are rejected with a Lua error.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.GuildInfo.ParseDelimitedFrom");
			return 0;
		}
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Returns a new GuildInfo.Builder: empty with no arguments, or started from an existing
	/// message given in slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateBuilder(IntPtr L)
	{
		// This callback has no try block, so exceptions from the calls below do not pass through
		// SetPendingException.
		int count = LuaDLL.lua_gettop(L);

		// Called as NetGuildInfo.CreateBuilder() with no self, the stack is empty and count is 0.
		if (count == 0)
		{
			com.norbelio.common.proto.client.GuildInfo.Builder o = com.norbelio.common.proto.client.GuildInfo.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1)
		{
			// With one argument, slot 1 must hold a GuildInfo, which CreateBuilder(arg0) uses as
			// the starting contents.
			com.norbelio.common.proto.client.GuildInfo arg0 = (com.norbelio.common.proto.client.GuildInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.GuildInfo));
			com.norbelio.common.proto.client.GuildInfo.Builder o = com.norbelio.common.proto.client.GuildInfo.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Two or more arguments, including a colon call with an extra value, are rejected
			// here.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.GuildInfo.CreateBuilder");
			return 0;
		}
	}

	/// <summary>
	/// Instance form: requires exactly the receiver and returns a Builder produced by the message's
	/// ToBuilder.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.GuildInfo");
			com.norbelio.common.proto.client.GuildInfo.Builder o = obj.ToBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Instance form: requires exactly the receiver and pushes the Builder returned by its
	/// CreateBuilderForType; this is how Lua obtains a Builder from a message it already holds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateBuilderForType(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.GuildInfo obj = (com.norbelio.common.proto.client.GuildInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.GuildInfo");
			com.norbelio.common.proto.client.GuildInfo.Builder o = obj.CreateBuilderForType();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

}
