/*
 * Exposes the protobuf message type GodRoadItem to Lua scripts under the table name
 * NetGodRoadItem. Register builds a method table and a read-only field table and passes both, with
 * the GeneratedMessageLite base type, to LuaScriptMgr.RegisterLib, so it must run on a Lua state
 * before scripts use that table. Each callback gets the raw Lua state, reads its arguments from
 * the stack starting at index 1, calls the matching message member, pushes any result and returns
 * how many values it pushed. Most callbacks catch exceptions and store them on the shared
 * LuaScriptMgr.Instance instead of letting them unwind into the native Lua caller.
 */
using System;
using LuaInterface;

public class NetGodRoadItemWrap
{
	/// <summary>
	/// Cached Type that GetClassType hands back to Lua, so the typeof lookup happens once per
	/// program rather than once per call.
	/// </summary>
	static Type classType = typeof(com.norbelio.common.proto.client.GodRoadItem);
	/// <summary>
	/// Called with the Lua state to install the NetGodRoadItem table; it builds both tables afresh
	/// on each call and holds no state apart from the cached classType.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Maps each Lua method name to a callback below; "New" maps to a callback that only raises
		// an error, so scripts get instances from ParseFrom, ParseDelimitedFrom or a builder
		// instead.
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
			new LuaMethod("New", _CreateNetGodRoadItem),
			new LuaMethod("GetClassType", GetClassType),
		};
		// Each entry pairs a Lua field name with a getter and a null setter, so no member can be
		// assigned through this wrapper. The four field-number constants and DefaultInstance read
		// static values, while the rest read the object at stack index 1.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("IconNameFieldNumber", get_IconNameFieldNumber, null),
			new LuaField("IconKuangFieldNumber", get_IconKuangFieldNumber, null),
			new LuaField("PlayerLevelFieldNumber", get_PlayerLevelFieldNumber, null),
			new LuaField("PalyerNameFieldNumber", get_PalyerNameFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasIconName", get_HasIconName, null),
			new LuaField("IconName", get_IconName, null),
			new LuaField("HasIconKuang", get_HasIconKuang, null),
			new LuaField("IconKuang", get_IconKuang, null),
			new LuaField("HasPlayerLevel", get_HasPlayerLevel, null),
			new LuaField("PlayerLevel", get_PlayerLevel, null),
			new LuaField("HasPalyerName", get_HasPalyerName, null),
			new LuaField("PalyerName", get_PalyerName, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};
		// The Lua-visible name NetGodRoadItem differs from the C# class name, so scripts must use
		// this name; the last argument names the generic lite-message base with its Builder type.
		LuaScriptMgr.RegisterLib(L, "NetGodRoadItem", typeof(com.norbelio.common.proto.client.GodRoadItem), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.GodRoadItem, com.norbelio.common.proto.client.GodRoadItem.Builder>));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetGodRoadItem(IntPtr L)
	{
		// Raises a Lua error for any attempt to construct directly; luaL_error is not expected to
		// return, so the return below only satisfies the signature.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.GodRoadItem class does not have a constructor function");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached Type object as the single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IconNameFieldNumber(IntPtr L)
	{
		try
		{
			// Static constant, so no object is read from the stack; an instance or a class table
			// both give the same number.
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.GodRoadItem.IconNameFieldNumber);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IconKuangFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.GodRoadItem.IconKuangFieldNumber);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerLevelFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.GodRoadItem.PlayerLevelFieldNumber);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PalyerNameFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.GodRoadItem.PalyerNameFieldNumber);
			return 1;
		}
		catch(Exception e)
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
			// Static shared empty message; PushObject wraps it as a reference, so every caller
			// gets the same object.
			LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.GodRoadItem.DefaultInstance);
			return 1;
		}
		catch(Exception e)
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
			// Index 1 holds the object being indexed; the direct cast throws InvalidCastException
			// if it is some other CLR type, and that exception is caught below like any other.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GodRoadItem obj = (com.norbelio.common.proto.client.GodRoadItem)o;
			// A null object is reported two ways: a Lua table at index 1 means the member name is
			// unknown on it, and anything else means the script indexed a nil value.
			if(obj == null)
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
			LuaScriptMgr.PushObject(L, obj.DefaultInstanceForType);
			return 1;
		}
		catch(Exception e)
		{
			// Stores the exception on the shared Lua instance instead of throwing through the
			// native boundary, and returns zero results.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasIconName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GodRoadItem obj = (com.norbelio.common.proto.client.GodRoadItem)o;
			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasIconName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasIconName on a nil value");
				}
			}
			// Pushes a boolean presence flag; a script should test it before trusting IconName,
			// because protobuf gives the field's default value when it was never set.
			LuaScriptMgr.Push(L, obj.HasIconName);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IconName(IntPtr L)
	{
		try
		{
			// Same self lookup and null reporting as the other instance getters, with this
			// member's name in the messages.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GodRoadItem obj = (com.norbelio.common.proto.client.GodRoadItem)o;
			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IconName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IconName on a nil value");
				}
			}
			// Pushes the stored icon name, or the field's default when HasIconName is false.
			LuaScriptMgr.Push(L, obj.IconName);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasIconKuang(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GodRoadItem obj = (com.norbelio.common.proto.client.GodRoadItem)o;
			if(obj == null)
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
			// Presence flag for IconKuang, read the same way as HasIconName.
			LuaScriptMgr.Push(L, obj.HasIconKuang);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IconKuang(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GodRoadItem obj = (com.norbelio.common.proto.client.GodRoadItem)o;
			if(obj == null)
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
			// Pushes the stored IconKuang value, or its default when HasIconKuang is false.
			LuaScriptMgr.Push(L, obj.IconKuang);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasPlayerLevel(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GodRoadItem obj = (com.norbelio.common.proto.client.GodRoadItem)o;
			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasPlayerLevel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasPlayerLevel on a nil value");
				}
			}
			// Presence flag for PlayerLevel; a level of zero and an unset level can only be told
			// apart through this flag.
			LuaScriptMgr.Push(L, obj.HasPlayerLevel);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerLevel(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GodRoadItem obj = (com.norbelio.common.proto.client.GodRoadItem)o;
			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name PlayerLevel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index PlayerLevel on a nil value");
				}
			}
			// Pushes the stored level value.
			LuaScriptMgr.Push(L, obj.PlayerLevel);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasPalyerName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GodRoadItem obj = (com.norbelio.common.proto.client.GodRoadItem)o;
			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasPalyerName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasPalyerName on a nil value");
				}
			}
			// Presence flag for the PalyerName field; the spelling matches the message member and
			// the registered Lua name, so scripts must use it as written.
			LuaScriptMgr.Push(L, obj.HasPalyerName);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PalyerName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GodRoadItem obj = (com.norbelio.common.proto.client.GodRoadItem)o;
			if(obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name PalyerName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index PalyerName on a nil value");
				}
			}
			// Pushes the stored player name, or its default when HasPalyerName is false.
			LuaScriptMgr.Push(L, obj.PalyerName);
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
			com.norbelio.common.proto.client.GodRoadItem obj = (com.norbelio.common.proto.client.GodRoadItem)o;
			if(obj == null)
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
			// Pushes the message's own IsInitialized result, which by protobuf rules reports
			// whether every required field is present.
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
			com.norbelio.common.proto.client.GodRoadItem obj = (com.norbelio.common.proto.client.GodRoadItem)o;
			if(obj == null)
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
			// Pushes the number of bytes the message takes when encoded, as computed by the
			// message.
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
			// Requires exactly two stack values: the message as self at index 1 and the output
			// stream at index 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetNetObjectSelf fetches index 1 checked against the named type, so calling WriteTo
			// with a dot instead of a colon from Lua fails here.
			com.norbelio.common.proto.client.GodRoadItem obj = (com.norbelio.common.proto.client.GodRoadItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.GodRoadItem");
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			// Writes the encoded message into the caller's stream; no value is pushed, so zero
			// results are returned.
			obj.WriteTo(arg0);
			return 0;
		}
		catch(Exception e)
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
			// Only self is accepted; the hash comes from the message, not from the Lua wrapper
			// object.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.GodRoadItem obj = (com.norbelio.common.proto.client.GodRoadItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.GodRoadItem");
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
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Uses as instead of a cast, so a value at index 1 that isn't a GodRoadItem gives null
			// rather than an exception.
			com.norbelio.common.proto.client.GodRoadItem obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.GodRoadItem;
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// With a null first value the result is true only when the second value is also null;
			// for example, Equals(item, item2) defers to the message's Equals, while a non-message
			// first value compared with an item gives false.
			bool o = obj!=null?obj.Equals(arg0):arg0==null;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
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
		// Picks an overload from the argument count, then tests the argument types in a fixed
		// order; the first match wins.
		int count = LuaDLL.lua_gettop(L);
		
		// Single-argument forms are tried as coded stream, then Stream, then byte array, then
		// ByteString.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GodRoadItem obj = com.norbelio.common.proto.client.GodRoadItem.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GodRoadItem obj = com.norbelio.common.proto.client.GodRoadItem.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// GetArrayNumber builds a byte[] from the Lua value at index 1 before parsing.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			com.norbelio.common.proto.client.GodRoadItem obj = com.norbelio.common.proto.client.GodRoadItem.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.GodRoadItem obj = com.norbelio.common.proto.client.GodRoadItem.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.GodRoadItem obj = com.norbelio.common.proto.client.GodRoadItem.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.GodRoadItem obj = com.norbelio.common.proto.client.GodRoadItem.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.GodRoadItem obj = com.norbelio.common.proto.client.GodRoadItem.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.GodRoadItem obj = com.norbelio.common.proto.client.GodRoadItem.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Reached when no count and type combination matches, for example three arguments or
			// one plain Lua string.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.GodRoadItem.ParseFrom");
		}
		
		// Only reached if luaL_error returns; no value is pushed.
		return 0;
		}
		catch(Exception e)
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
		int count = LuaDLL.lua_gettop(L);
		
		// Unlike ParseFrom, this chooses only by argument count; GetNetObject does the type check
		// for each argument. A delimited read expects a length prefix before the message bytes.
		if (count == 1)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			com.norbelio.common.proto.client.GodRoadItem obj = com.norbelio.common.proto.client.GodRoadItem.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 2)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.GodRoadItem obj = com.norbelio.common.proto.client.GodRoadItem.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.GodRoadItem.ParseDelimitedFrom");
		}
		
		return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateBuilder(IntPtr L)
	{
		// This callback has no try/catch, so exceptions from GetNetObject or CreateBuilder are not
		// stored as pending exceptions here.
		int count = LuaDLL.lua_gettop(L);
		
		// With no arguments, returns a fresh builder with every field unset.
		if (count == 0)
		{
			com.norbelio.common.proto.client.GodRoadItem.Builder obj = com.norbelio.common.proto.client.GodRoadItem.CreateBuilder();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1)
		{
			// With one argument, the argument must be a GodRoadItem, and the builder starts out
			// holding its field values.
			com.norbelio.common.proto.client.GodRoadItem arg0 = (com.norbelio.common.proto.client.GodRoadItem)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.GodRoadItem));
			com.norbelio.common.proto.client.GodRoadItem.Builder obj = com.norbelio.common.proto.client.GodRoadItem.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else
		{
			// Any other argument count raises a Lua error naming the method.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.GodRoadItem.CreateBuilder");
		}
		
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			// Only self is accepted; the returned builder starts with this message's values, and
			// editing it leaves the original message as it was, since lite messages are immutable.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.GodRoadItem obj = (com.norbelio.common.proto.client.GodRoadItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.GodRoadItem");
			com.norbelio.common.proto.client.GodRoadItem.Builder o = obj.ToBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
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
			// Called on an instance but returns an empty builder for the same type; none of the
			// instance's field values are copied.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.GodRoadItem obj = (com.norbelio.common.proto.client.GodRoadItem)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.GodRoadItem");
			com.norbelio.common.proto.client.GodRoadItem.Builder o = obj.CreateBuilderForType();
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
