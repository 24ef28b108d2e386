/*
 * Binds the protobuf message type SimplePlayerInfo to Lua. Register builds ten callable methods
 * and thirty-four read-only field entries and passes them to LuaScriptMgr.RegisterLib under the
 * global name NetSimplePlayerInfo, so it must run before any script uses that name. Each callback
 * follows the LuaCSFunction contract: it reads arguments from the Lua stack, calls the matching
 * member of the message type, pushes its results and returns how many it pushed. Instance members
 * take the message from stack slot 1. Most callbacks catch exceptions and store them as pending,
 * and the only shared state is the cached classType.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// The class holds only static callbacks and one static field, and Lua reaches it through the table
/// that Register installs.
/// </summary>
public class NetSimplePlayerInfoWrap
{
	/// <summary>
	/// Register does not use this empty constructor; it passes only static method groups and the
	/// cached Type.
	/// </summary>
	public NetSimplePlayerInfoWrap() {}
	
	/// <summary>
	/// Cached Type handed back to Lua by GetClassType.
	/// </summary>
	static Type classType = typeof(com.norbelio.common.proto.client.SimplePlayerInfo);
	
	/// <summary>
	/// Exposes SimplePlayerInfo to Lua as the global library "NetSimplePlayerInfo". Methods are
	/// callable; every field entry has a null setter, so the message is read-only from Lua and
	/// changes go through a Builder.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each LuaMethod pairs a Lua key with a static callback. The method groups GetHashCode and
		// Equals resolve here to this class's static (IntPtr) overloads rather than to the
		// inherited object methods, because only those match the LuaCSFunction delegate signature.
		// The key "New" is bound to a callback that always raises an error.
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
			new LuaMethod("New", _CreateNetSimplePlayerInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// The string is the key that scripts index, and the getter is a separate name, so renaming
		// one leaves the other alone. Adding a message field means adding its FieldNumber, Has and
		// value entries here and writing the three callbacks below.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("UserIdFieldNumber", get_UserIdFieldNumber, null),
			new LuaField("NickNameFieldNumber", get_NickNameFieldNumber, null),
			new LuaField("IconFieldNumber", get_IconFieldNumber, null),
			new LuaField("IconkuangFieldNumber", get_IconkuangFieldNumber, null),
			new LuaField("LevelFieldNumber", get_LevelFieldNumber, null),
			new LuaField("ZoneIdFieldNumber", get_ZoneIdFieldNumber, null),
			new LuaField("UserTokenFieldNumber", get_UserTokenFieldNumber, null),
			new LuaField("EnteredGameFieldNumber", get_EnteredGameFieldNumber, null),
			new LuaField("GuildIdFieldNumber", get_GuildIdFieldNumber, null),
			new LuaField("GuildNameFieldNumber", get_GuildNameFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasUserId", get_HasUserId, null),
			new LuaField("UserId", get_UserId, null),
			new LuaField("HasNickName", get_HasNickName, null),
			new LuaField("NickName", get_NickName, null),
			new LuaField("HasIcon", get_HasIcon, null),
			new LuaField("Icon", get_Icon, null),
			new LuaField("HasIconkuang", get_HasIconkuang, null),
			new LuaField("Iconkuang", get_Iconkuang, null),
			new LuaField("HasLevel", get_HasLevel, null),
			new LuaField("Level", get_Level, null),
			new LuaField("HasZoneId", get_HasZoneId, null),
			new LuaField("ZoneId", get_ZoneId, null),
			new LuaField("HasUserToken", get_HasUserToken, null),
			new LuaField("UserToken", get_UserToken, null),
			new LuaField("HasEnteredGame", get_HasEnteredGame, null),
			new LuaField("EnteredGame", get_EnteredGame, null),
			new LuaField("HasGuildId", get_HasGuildId, null),
			new LuaField("GuildId", get_GuildId, null),
			new LuaField("HasGuildName", get_HasGuildName, null),
			new LuaField("GuildName", get_GuildName, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// The last argument registers GeneratedMessageLite<SimplePlayerInfo, Builder> as the base
		// type, so members not listed here are resolved through it.
		LuaScriptMgr.RegisterLib(L, "NetSimplePlayerInfo", typeof(com.norbelio.common.proto.client.SimplePlayerInfo), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.SimplePlayerInfo, com.norbelio.common.proto.client.SimplePlayerInfo.Builder>));
	}
	
	/// <summary>
	/// Because this is registered as "New", NetSimplePlayerInfo.New(...) always fails with this
	/// message. Within this wrapper, messages come from ParseFrom, ParseDelimitedFrom or
	/// DefaultInstance, and changed copies start from CreateBuilder, ToBuilder or
	/// CreateBuilderForType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetSimplePlayerInfo(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so the return below is never
		// reached at run time.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.SimplePlayerInfo class does not have a constructor function");
		return 0;
	}
	
	/// <summary>
	/// MonoPInvokeCallback marks a static method that native Lua calls back into, and AOT builds
	/// need it for the delegates passed in Register. This callback reads no arguments, so any extra
	/// ones are ignored, and it pushes the cached Type as its one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	/// <summary>
	/// The *FieldNumber getters push the protobuf tag numbers of the fields as fixed constants.
	/// They must match the message definition: 1, 2, 4, 5, 8, 9, 10, 11, 20, 21. Tags 3, 6, 7 and
	/// 12 to 19 are not used by any field exposed here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserIdFieldNumber(IntPtr L)
	{
		try
		{
			// Pushes the literal 1 without reading the stack, so no self is checked. These values
			// are literals, not reads from the message type.
			LuaScriptMgr.Push(L, 1);
			return 1;
		}
		catch(System.Exception e)
		{
			// An exception is not allowed to unwind through the native Lua call; it is stored as
			// pending so the Lua side can raise it once the callback returns, and 0 results are
			// pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Tags 1 to 15 fit a one-byte key on the wire. For tag 2, (2 &lt;&lt; 3) plus the largest wire
	/// type, 5, is 21, well under 128.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NickNameFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 2);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Pushes 4 because tag 3 is unused. Counting entries in this wrapper would therefore give the
	/// wrong tag for Icon and every field after it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IconFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 4);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Pushes 5 for Iconkuang, the last tag before the gap that skips 6 and 7.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IconkuangFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 5);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LevelFieldNumber(IntPtr L)
	{
		try
		{
			// Pushes 8 for Level. Because the number is written into this file, a change to the
			// message definition is not picked up here until this line changes too.
			LuaScriptMgr.Push(L, 8);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ZoneIdFieldNumber(IntPtr L)
	{
		try
		{
			// For tag 9, 9 << 3 is 72, so the key still fits in one byte whatever the wire type.
			LuaScriptMgr.Push(L, 9);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserTokenFieldNumber(IntPtr L)
	{
		try
		{
			// Pushes 10 for UserToken, which still takes a one-byte key.
			LuaScriptMgr.Push(L, 10);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EnteredGameFieldNumber(IntPtr L)
	{
		try
		{
			// Pushes 11 for EnteredGame, the highest tag before the jump to 20.
			LuaScriptMgr.Push(L, 11);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GuildIdFieldNumber(IntPtr L)
	{
		try
		{
			// For tag 20, 20 << 3 is 160, which is above 127, so this field's key takes two varint
			// bytes whatever its wire type. That extra byte counts toward SerializedSize.
			LuaScriptMgr.Push(L, 20);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GuildNameFieldNumber(IntPtr L)
	{
		try
		{
			// Pushes 21. 21 << 3 is 168, so GuildName also needs a two-byte key.
			LuaScriptMgr.Push(L, 21);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// A static property, so no self argument is read; it returns the shared empty message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultInstance(IntPtr L)
	{
		try
		{
			// Every call pushes the same shared message object. On it, each Has* getter reports
			// false and SerializedSize gives 0.
			LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.SimplePlayerInfo.DefaultInstance);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultInstanceForType(IntPtr L)
	{
		// Instance getters take self from stack slot 1, which holds the indexed object. A table in
		// that slot means the name was looked up on the library itself rather than on a message,
		// so the errors differ for that case and for nil.
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// If slot 1 holds a .NET object of another type, this cast throws
			// InvalidCastException. The catch below turns that into a pending exception rather
			// than one of the luaL_error texts.
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)o;
			
			if (obj == null)
			{
				// lua_type inspects the raw slot, which tells the library table apart from nil or
				// any other value that produced no object.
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
			
			// This line is reached only when obj is non-null, because luaL_error does not return.
			LuaScriptMgr.PushObject(L, obj.DefaultInstanceForType);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// The Has* getters report whether the field was set in the message. The matching value getter
	/// gives the field's default when it was not set, so check Has* to tell an unset field from a
	/// zero or empty one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasUserId(IntPtr L)
	{
		try
		{
			// GetLuaObject maps slot 1 back to the .NET object it stands for. A null result sends
			// control to the error branch below.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)o;
			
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
			
			// Pushes a bool. On the default instance this is false.
			LuaScriptMgr.Push(L, obj.HasUserId);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// This uses the same self checks as HasUserId. For example, NetSimplePlayerInfo.UserId indexed
	/// on the library table reaches the "unknown member name UserId" error, because no message is
	/// in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)o;
			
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
			
			LuaScriptMgr.Push(L, obj.UserId);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasNickName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasNickName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasNickName on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.HasNickName);
			// Returning 1 tells Lua that one result was pushed. The catch returns 0, so a failed
			// read yields no value and the pending exception carries the error.
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NickName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name NickName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index NickName on a nil value");
				}
			}
			
			// Pushes the message's current value. Nothing in this wrapper changes a message, so
			// repeated reads on one object give the same result.
			LuaScriptMgr.Push(L, obj.NickName);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasIcon(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)o;
			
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
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Icon(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)o;
			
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
			
			// When a script checks HasIcon and then Icon, each call repeats the slot-1 lookup,
			// cast and null check on its own.
			LuaScriptMgr.Push(L, obj.Icon);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasIconkuang(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasIconkuang");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasIconkuang on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.HasIconkuang);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Iconkuang(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Iconkuang");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Iconkuang on a nil value");
				}
			}
			
			// Reads Iconkuang through the same path as Icon; only the property read differs.
			LuaScriptMgr.Push(L, obj.Iconkuang);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasLevel(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasLevel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasLevel on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.HasLevel);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Level(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Level");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
				}
			}
			
			// For a message parsed from bytes that carry no tag-8 field, HasLevel pushes false and
			// this pushes the field's default value.
			LuaScriptMgr.Push(L, obj.Level);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasZoneId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasZoneId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasZoneId on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.HasZoneId);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ZoneId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ZoneId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ZoneId on a nil value");
				}
			}
			
			// No range or validity check is made here; ZoneId is pushed as the message holds it.
			LuaScriptMgr.Push(L, obj.ZoneId);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasUserToken(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasUserToken");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasUserToken on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.HasUserToken);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserToken(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name UserToken");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index UserToken on a nil value");
				}
			}
			
			// The value is pushed as the message stores it, with no conversion in this wrapper.
			LuaScriptMgr.Push(L, obj.UserToken);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasEnteredGame(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasEnteredGame");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasEnteredGame on a nil value");
				}
			}
			
			// Pushes false for any message parsed from input without tag 11, including the default
			// instance.
			LuaScriptMgr.Push(L, obj.HasEnteredGame);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EnteredGame(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name EnteredGame");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index EnteredGame on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.EnteredGame);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasGuildId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasGuildId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasGuildId on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.HasGuildId);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GuildId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GuildId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GuildId on a nil value");
				}
			}
			
			// GuildId uses tag 20, but it is read exactly like the low-numbered fields; the tag
			// affects only the encoding.
			LuaScriptMgr.Push(L, obj.GuildId);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasGuildName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasGuildName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasGuildName on a nil value");
				}
			}
			
			LuaScriptMgr.Push(L, obj.HasGuildName);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GuildName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)o;
			
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GuildName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GuildName on a nil value");
				}
			}
			
			// The last Has/value pair. Any new field getter would follow this same slot-1 pattern.
			LuaScriptMgr.Push(L, obj.GuildName);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Pushes the message's IsInitialized value, which reports whether every required field is
	/// present.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsInitialized(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)o;
			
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
			
			// The bool is computed by the message on each read; this wrapper caches nothing.
			LuaScriptMgr.Push(L, obj.IsInitialized);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Size in bytes of the encoded message, not counting any length prefix.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SerializedSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)o;
			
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
			
			// For example, DefaultInstance pushes 0 here. Each field that is set adds its key (one
			// byte for tags 1 to 11, two for tags 20 and 21) plus its encoded value.
			LuaScriptMgr.Push(L, obj.SerializedSize);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Call this as msg:WriteTo(out). The colon passes msg as argument 1, giving the two arguments
	/// that CheckArgsCount requires; msg.WriteTo(out) has a count of 1 and fails.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteTo(IntPtr L)
	{
		try
		{
			// Exactly two arguments are required: the message as self and an ICodedOutputStream.
			// The message is written to the stream and nothing is returned to Lua.
			LuaScriptMgr.CheckArgsCount(L, 2);
			
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SimplePlayerInfo");
			// The cast requires an object that implements ICodedOutputStream; a plain Stream is
			// not wrapped into one here.
			Google.ProtocolBuffers.ICodedOutputStream argTypes0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			
			// The fields are written with no length prefix, so these bytes are read back with
			// ParseFrom, not ParseDelimitedFrom.
			obj.WriteTo(argTypes0);
			return 0;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Call this as msg:GetHashCode(). The dot form leaves a count of 0 and fails the check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		try
		{
			// Returns the message's own GetHashCode, so it agrees with Equals below.
			LuaScriptMgr.CheckArgsCount(L, 1);
			
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SimplePlayerInfo");
			System.Int32 o = obj.GetHashCode();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Argument 2 may be any Lua value. A value that is not a SimplePlayerInfo makes the message's
	/// own Equals return false rather than raise an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			
			com.norbelio.common.proto.client.SimplePlayerInfo obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.SimplePlayerInfo;
			System.Object argTypes0 = LuaScriptMgr.GetVarObject(L, 2);
			// A nil or non-SimplePlayerInfo self is never dereferenced: the "as" cast yields null,
			// and the result is then true only when the second argument is also null, so
			// Equals(nil, nil) is true and Equals(nil, x) is false.
			bool o = obj == null ? object.ReferenceEquals(obj, argTypes0) : obj.Equals(argTypes0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// All overloads are static, so scripts call NetSimplePlayerInfo.ParseFrom(x). A colon call
	/// would add the library table as argument 1, raise the count by one and miss every branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseFrom(IntPtr L)
	{
		try
		{
		int count = LuaDLL.lua_gettop(L);
		
		// Overloads are chosen by argument count first and then by the runtime type of argument 1,
		// in this order; a value that matches none of them falls through to the Lua error at the
		// end.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			Google.ProtocolBuffers.ICodedInputStream argTypes0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo o = com.norbelio.common.proto.client.SimplePlayerInfo.ParseFrom(argTypes0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream argTypes0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo o = com.norbelio.common.proto.client.SimplePlayerInfo.ParseFrom(argTypes0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// A Lua array of numbers is converted to byte[] before parsing; the ParseFrom
			// overloads build a new immutable message from the input.
			byte[] argTypes0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo o = com.norbelio.common.proto.client.SimplePlayerInfo.ParseFrom(argTypes0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString argTypes0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SimplePlayerInfo o = com.norbelio.common.proto.client.SimplePlayerInfo.ParseFrom(argTypes0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ICodedInputStream argTypes0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry argTypes1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SimplePlayerInfo o = com.norbelio.common.proto.client.SimplePlayerInfo.ParseFrom(argTypes0,argTypes1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream argTypes0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry argTypes1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SimplePlayerInfo o = com.norbelio.common.proto.client.SimplePlayerInfo.ParseFrom(argTypes0,argTypes1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString argTypes0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry argTypes1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SimplePlayerInfo o = com.norbelio.common.proto.client.SimplePlayerInfo.ParseFrom(argTypes0,argTypes1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			byte[] argTypes0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry argTypes1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SimplePlayerInfo o = com.norbelio.common.proto.client.SimplePlayerInfo.ParseFrom(argTypes0,argTypes1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		
		// This is reached with zero arguments, three or more, or types that fit no branch above.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SimplePlayerInfo.ParseFrom");
		return 0;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Reads one message preceded by its varint length, so several messages can be read one after
	/// another from the same Stream.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseDelimitedFrom(IntPtr L)
	{
		try
		{
		int count = LuaDLL.lua_gettop(L);
		
		// Unlike ParseFrom, the argument types are not tested here; GetNetObject is relied on to
		// reject anything that is not a Stream.
		if (count == 1)
		{
			System.IO.Stream argTypes0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			com.norbelio.common.proto.client.SimplePlayerInfo o = com.norbelio.common.proto.client.SimplePlayerInfo.ParseDelimitedFrom(argTypes0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.IO.Stream argTypes0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			Google.ProtocolBuffers.ExtensionRegistry argTypes1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.SimplePlayerInfo o = com.norbelio.common.proto.client.SimplePlayerInfo.ParseDelimitedFrom(argTypes0,argTypes1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		
		// Any count other than 1 or 2 ends here, such as a call with no stream at all.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SimplePlayerInfo.ParseDelimitedFrom");
		return 0;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// No self is taken, so lua_gettop counts only what the caller passed. A colon call,
	/// msg:CreateBuilder(), therefore arrives with a count of 1 and takes the seeded branch using
	/// msg.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateBuilder(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		
		// With no arguments the builder starts empty; with one argument it starts from a copy of
		// the given message's fields.
		if (count == 0)
		{
			com.norbelio.common.proto.client.SimplePlayerInfo.Builder o = com.norbelio.common.proto.client.SimplePlayerInfo.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1)
		{
			// Argument 1 must be a SimplePlayerInfo, because GetNetObject is given that type
			// before the cast.
			com.norbelio.common.proto.client.SimplePlayerInfo argTypes0 = (com.norbelio.common.proto.client.SimplePlayerInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.SimplePlayerInfo));
			com.norbelio.common.proto.client.SimplePlayerInfo.Builder o = com.norbelio.common.proto.client.SimplePlayerInfo.CreateBuilder(argTypes0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SimplePlayerInfo.CreateBuilder");
		return 0;
	}
	
	/// <summary>
	/// Returns a new Builder seeded with this message's fields; changes made through the builder do
	/// not alter this message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SimplePlayerInfo");
			com.norbelio.common.proto.client.SimplePlayerInfo.Builder o = obj.ToBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			// SetPendingException is reached through LuaScriptMgr.Instance, so these catch paths
			// depend on the manager instance existing when the callback runs.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	/// <summary>
	/// Returns an empty Builder of the same type; the fields of self are not copied.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateBuilderForType(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			
			com.norbelio.common.proto.client.SimplePlayerInfo obj = (com.norbelio.common.proto.client.SimplePlayerInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SimplePlayerInfo");
			com.norbelio.common.proto.client.SimplePlayerInfo.Builder o = obj.CreateBuilderForType();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
