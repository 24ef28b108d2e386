/*
 * Exposes the protocol-buffer message type SyncSkillPoint to Lua scripts under the global library
 * name NetSyncSkillPoint. Register builds two tables, one of callable functions and one of
 * read-only properties, and hands them with the message type to LuaScriptMgr. Each callback reads
 * its arguments from the Lua stack L, calls the matching member of the message, pushes any result
 * and returns how many values it pushed. Instance callbacks expect the message in stack slot 1,
 * while static ones such as ParseFrom, CreateBuilder and the field-number getters read no
 * instance. Most callbacks catch exceptions and store them on the shared LuaScriptMgr instance
 * through SetPendingException rather than letting them cross into native code.
 */
using System;
using UnityEngine;
using LuaInterface;
using Google.ProtocolBuffers;
using com.norbelio.common.proto.client;

/// <summary>
/// Every callback is a static method taking the raw Lua state pointer, and the class keeps no state
/// between calls beyond the cached type in classType.
/// </summary>
public class NetSyncSkillPointWrap
{
	/// <summary>
	/// Empty constructor; no member of this class is an instance member, so creating one plays no
	/// part in registration.
	/// </summary>
	public NetSyncSkillPointWrap()
		: base()
	{
	}

	/// <summary>
	/// Computed once when the class is first used and handed back to scripts by GetClassType.
	/// </summary>
	static Type classType = typeof(com.norbelio.common.proto.client.SyncSkillPoint);

	/// <summary>
	/// Must run on a given Lua state before any script there indexes NetSyncSkillPoint, because the
	/// functions and properties below only become reachable through this call.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name scripts call with its static callback; "New" is wired to a
		// function that only raises an error, so messages come from CreateBuilder, ParseFrom or
		// ParseDelimitedFrom.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("WriteTo", WriteTo),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("Equals", Equals),
			new LuaMethod("ParseFrom", ParseFrom),
			new LuaMethod("ParseDelimitedFrom", ParseDelimitedFrom),
			new LuaMethod("CreateBuilder", CreateBuilder),
			new LuaMethod("ToBuilder", ToBuilder),
			new LuaMethod("CreateBuilderForType", CreateBuilderForType),
			new LuaMethod("New", _CreateNetSyncSkillPoint),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every property has a getter and a null setter, so scripts can read but not assign them;
		// the Has entries let a script tell an unset optional field from one that holds its
		// default value.
		LuaField[] fields = new LuaField[]{
			new LuaField("SkillPointFieldNumber", get_SkillPointFieldNumber, null),
			new LuaField("DailyCountFieldNumber", get_DailyCountFieldNumber, null),
			new LuaField("DailyCurrentCountFieldNumber", get_DailyCurrentCountFieldNumber, null),
			new LuaField("CurrentTimeFieldNumber", get_CurrentTimeFieldNumber, null),
			new LuaField("SkillFullTimeFieldNumber", get_SkillFullTimeFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasSkillPoint", get_HasSkillPoint, null),
			new LuaField("SkillPoint", get_SkillPoint, null),
			new LuaField("HasDailyCount", get_HasDailyCount, null),
			new LuaField("DailyCount", get_DailyCount, null),
			new LuaField("HasDailyCurrentCount", get_HasDailyCurrentCount, null),
			new LuaField("DailyCurrentCount", get_DailyCurrentCount, null),
			new LuaField("HasCurrentTime", get_HasCurrentTime, null),
			new LuaField("CurrentTime", get_CurrentTime, null),
			new LuaField("HasSkillFullTime", get_HasSkillFullTime, null),
			new LuaField("SkillFullTime", get_SkillFullTime, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// Besides the concrete message type, the call passes the generic base message class over
		// the message and its Builder; the string given here is the name scripts use for the
		// library.
		LuaScriptMgr.RegisterLib(L, "NetSyncSkillPoint", typeof(com.norbelio.common.proto.client.SyncSkillPoint), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.SyncSkillPoint, com.norbelio.common.proto.client.SyncSkillPoint.Builder>));
	}

	/// <summary>
	/// Bound to New; it raises a Lua error on every call, so scripts cannot construct the message
	/// directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetSyncSkillPoint(IntPtr L)
	{
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.SyncSkillPoint class does not have a constructor function");
		// Zero results are reported if control comes back here after the error call.
		return 0;
	}

	/// <summary>
	/// Pushes the cached classType and reports one result; it reads no arguments, so it works
	/// whatever the stack holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Field-number getters push a fixed integer and never read the stack, so scripts can read them
	/// from the library table without an instance. This one pushes 1; the next four push 2 through
	/// 5.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkillPointFieldNumber(IntPtr L)
	{
		try {
		LuaScriptMgr.Push(L, (int) 1);
		return 1;
		} catch(Exception e) {
		// The exception is kept on the shared Lua wrapper instead of escaping into native code,
		// and zero results are returned; the same pattern closes every guarded callback below.
		LuaScriptMgr.Instance.lua.SetPendingException(e);
		return 0;
		}
	}

	/// <summary>
	/// Pushes 2; like the getter above it needs no message instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DailyCountFieldNumber(IntPtr L)
	{
		try {
		LuaScriptMgr.Push(L, (int) 2);
		return 1;
		} catch(Exception e) {
		LuaScriptMgr.Instance.lua.SetPendingException(e);
		return 0;
		}
	}

	/// <summary>
	/// Pushes 3, again without reading any argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DailyCurrentCountFieldNumber(IntPtr L)
	{
		try {
		LuaScriptMgr.Push(L, (int) 3);
		return 1;
		} catch(Exception e) {
		LuaScriptMgr.Instance.lua.SetPendingException(e);
		return 0;
		}
	}

	/// <summary>
	/// Pushes 4, again without reading any argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentTimeFieldNumber(IntPtr L)
	{
		try {
		LuaScriptMgr.Push(L, (int) 4);
		return 1;
		} catch(Exception e) {
		LuaScriptMgr.Instance.lua.SetPendingException(e);
		return 0;
		}
	}

	/// <summary>
	/// Pushes 5, the last of the fixed field-number values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkillFullTimeFieldNumber(IntPtr L)
	{
		try {
		LuaScriptMgr.Push(L, (int) 5);
		return 1;
		} catch(Exception e) {
		LuaScriptMgr.Instance.lua.SetPendingException(e);
		return 0;
		}
	}

	/// <summary>
	/// Static property: pushes the shared default instance of the message and ignores any
	/// arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultInstance(IntPtr L)
	{
		try {
		LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.SyncSkillPoint.DefaultInstance);
		return 1;
		} catch(Exception e) {
		LuaScriptMgr.Instance.lua.SetPendingException(e);
		return 0;
		}
	}

	/// <summary>
	/// Instance getters from here on take the message from stack slot 1. A value of another .NET
	/// type makes the cast throw InvalidCastException, which the catch turns into a pending
	/// exception; a null result leads to a Lua error instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultInstanceForType(IntPtr L)
	{
		try {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		com.norbelio.common.proto.client.SyncSkillPoint o = (com.norbelio.common.proto.client.SyncSkillPoint)obj;
		// The error text depends on what slot 1 held: a Lua table gets the "unknown member name"
		// message, anything else, nil included, gets the "on a nil value" message.
		if(o == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name DefaultInstanceForType");
			} else {
				LuaDLL.luaL_error(L, "attempt to index DefaultInstanceForType on a nil value");
			}
		}	
		// Pushed with PushObject because the value is a message object, while the scalar getters
		// below use Push.
		LuaScriptMgr.PushObject(L, o.DefaultInstanceForType);
		return 1;
		} catch(Exception e) {
		LuaScriptMgr.Instance.lua.SetPendingException(e);
		return 0;
		}
	}

	/// <summary>
	/// Pushes a bool telling whether SkillPoint was set on this message; read it before SkillPoint,
	/// since that getter returns a value even when the field is unset.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasSkillPoint(IntPtr L)
	{
		try {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		com.norbelio.common.proto.client.SyncSkillPoint o = (com.norbelio.common.proto.client.SyncSkillPoint)obj;
		if(o == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name HasSkillPoint");
			} else {
				LuaDLL.luaL_error(L, "attempt to index HasSkillPoint on a nil value");
			}
		}	
		LuaScriptMgr.Push(L, o.HasSkillPoint);
		return 1;
		} catch(Exception e) {
		LuaScriptMgr.Instance.lua.SetPendingException(e);
		return 0;
		}
	}

	/// <summary>
	/// Pushes the field value through the Push overload matching its C# type; the nil and table
	/// checks above it repeat those of every instance getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkillPoint(IntPtr L)
	{
		try {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		com.norbelio.common.proto.client.SyncSkillPoint o = (com.norbelio.common.proto.client.SyncSkillPoint)obj;
		if(o == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name SkillPoint");
			} else {
				LuaDLL.luaL_error(L, "attempt to index SkillPoint on a nil value");
			}
		}	
		LuaScriptMgr.Push(L, o.SkillPoint);
		return 1;
		} catch(Exception e) {
		LuaScriptMgr.Instance.lua.SetPendingException(e);
		return 0;
		}
	}

	/// <summary>
	/// Presence flag for DailyCount, with the same slot-1 checks as the getters above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasDailyCount(IntPtr L)
	{
		try {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		com.norbelio.common.proto.client.SyncSkillPoint o = (com.norbelio.common.proto.client.SyncSkillPoint)obj;
		if(o == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name HasDailyCount");
			} else {
				LuaDLL.luaL_error(L, "attempt to index HasDailyCount on a nil value");
			}
		}	
		LuaScriptMgr.Push(L, o.HasDailyCount);
		return 1;
		} catch(Exception e) {
		LuaScriptMgr.Instance.lua.SetPendingException(e);
		return 0;
		}
	}

	/// <summary>
	/// Value of DailyCount; pair it with HasDailyCount to know whether the value was actually set.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DailyCount(IntPtr L)
	{
		try {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		com.norbelio.common.proto.client.SyncSkillPoint o = (com.norbelio.common.proto.client.SyncSkillPoint)obj;
		if(o == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name DailyCount");
			} else {
				LuaDLL.luaL_error(L, "attempt to index DailyCount on a nil value");
			}
		}	
		LuaScriptMgr.Push(L, o.DailyCount);
		return 1;
		} catch(Exception e) {
		LuaScriptMgr.Instance.lua.SetPendingException(e);
		return 0;
		}
	}

	/// <summary>
	/// Presence flag for DailyCurrentCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasDailyCurrentCount(IntPtr L)
	{
		try {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		com.norbelio.common.proto.client.SyncSkillPoint o = (com.norbelio.common.proto.client.SyncSkillPoint)obj;
		if(o == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name HasDailyCurrentCount");
			} else {
				LuaDLL.luaL_error(L, "attempt to index HasDailyCurrentCount on a nil value");
			}
		}	
		LuaScriptMgr.Push(L, o.HasDailyCurrentCount);
		return 1;
		} catch(Exception e) {
		LuaScriptMgr.Instance.lua.SetPendingException(e);
		return 0;
		}
	}

	/// <summary>
	/// Value of DailyCurrentCount; an unset field still yields a value here, so check
	/// HasDailyCurrentCount first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DailyCurrentCount(IntPtr L)
	{
		try {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		com.norbelio.common.proto.client.SyncSkillPoint o = (com.norbelio.common.proto.client.SyncSkillPoint)obj;
		if(o == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name DailyCurrentCount");
			} else {
				LuaDLL.luaL_error(L, "attempt to index DailyCurrentCount on a nil value");
			}
		}	
		LuaScriptMgr.Push(L, o.DailyCurrentCount);
		return 1;
		} catch(Exception e) {
		LuaScriptMgr.Instance.lua.SetPendingException(e);
		return 0;
		}
	}

	/// <summary>
	/// Presence flag for CurrentTime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasCurrentTime(IntPtr L)
	{
		try {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		com.norbelio.common.proto.client.SyncSkillPoint o = (com.norbelio.common.proto.client.SyncSkillPoint)obj;
		if(o == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name HasCurrentTime");
			} else {
				LuaDLL.luaL_error(L, "attempt to index HasCurrentTime on a nil value");
			}
		}	
		LuaScriptMgr.Push(L, o.HasCurrentTime);
		return 1;
		} catch(Exception e) {
		LuaScriptMgr.Instance.lua.SetPendingException(e);
		return 0;
		}
	}

	/// <summary>
	/// Value of CurrentTime, pushed through the Push overload matching its C# type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentTime(IntPtr L)
	{
		try {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		com.norbelio.common.proto.client.SyncSkillPoint o = (com.norbelio.common.proto.client.SyncSkillPoint)obj;
		if(o == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name CurrentTime");
			} else {
				LuaDLL.luaL_error(L, "attempt to index CurrentTime on a nil value");
			}
		}	
		LuaScriptMgr.Push(L, o.CurrentTime);
		return 1;
		} catch(Exception e) {
		LuaScriptMgr.Instance.lua.SetPendingException(e);
		return 0;
		}
	}

	/// <summary>
	/// Presence flag for SkillFullTime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasSkillFullTime(IntPtr L)
	{
		try {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		com.norbelio.common.proto.client.SyncSkillPoint o = (com.norbelio.common.proto.client.SyncSkillPoint)obj;
		if(o == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name HasSkillFullTime");
			} else {
				LuaDLL.luaL_error(L, "attempt to index HasSkillFullTime on a nil value");
			}
		}	
		LuaScriptMgr.Push(L, o.HasSkillFullTime);
		return 1;
		} catch(Exception e) {
		LuaScriptMgr.Instance.lua.SetPendingException(e);
		return 0;
		}
	}

	/// <summary>
	/// Value of SkillFullTime; like the other value getters it does not check the matching Has
	/// flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkillFullTime(IntPtr L)
	{
		try {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		com.norbelio.common.proto.client.SyncSkillPoint o = (com.norbelio.common.proto.client.SyncSkillPoint)obj;
		if(o == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name SkillFullTime");
			} else {
				LuaDLL.luaL_error(L, "attempt to index SkillFullTime on a nil value");
			}
		}	
		LuaScriptMgr.Push(L, o.SkillFullTime);
		return 1;
		} catch(Exception e) {
		LuaScriptMgr.Instance.lua.SetPendingException(e);
		return 0;
		}
	}

	/// <summary>
	/// Pushes the message's own answer to whether all its required fields are set.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsInitialized(IntPtr L)
	{
		try {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		com.norbelio.common.proto.client.SyncSkillPoint o = (com.norbelio.common.proto.client.SyncSkillPoint)obj;
		if(o == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name IsInitialized");
			} else {
				LuaDLL.luaL_error(L, "attempt to index IsInitialized on a nil value");
			}
		}	
		LuaScriptMgr.Push(L, o.IsInitialized);
		return 1;
		} catch(Exception e) {
		LuaScriptMgr.Instance.lua.SetPendingException(e);
		return 0;
		}
	}

	/// <summary>
	/// Pushes the encoded length in bytes that the message reports for itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SerializedSize(IntPtr L)
	{
		try {
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		com.norbelio.common.proto.client.SyncSkillPoint o = (com.norbelio.common.proto.client.SyncSkillPoint)obj;
		if(o == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);
			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error(L, "unknown member name SerializedSize");
			} else {
				LuaDLL.luaL_error(L, "attempt to index SerializedSize on a nil value");
			}
		}	
		LuaScriptMgr.Push(L, o.SerializedSize);
		return 1;
		} catch(Exception e) {
		LuaScriptMgr.Instance.lua.SetPendingException(e);
		return 0;
		}
	}

	/// <summary>
	/// Requires exactly two arguments: the message as self and an ICodedOutputStream. It pushes
	/// nothing, so it returns 0 on success as well as on failure, and scripts learn of errors only
	/// through the pending exception.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteTo(IntPtr L)
	{
		try {
			// The count check runs first, so a wrong number of arguments fails before any stack
			// slot is read.
			LuaScriptMgr.CheckArgsCount(L, 2);

			// GetNetObjectSelf takes the full type name as a string, whereas GetNetObject on the
			// next line takes a Type.
			com.norbelio.common.proto.client.SyncSkillPoint obj = (com.norbelio.common.proto.client.SyncSkillPoint)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncSkillPoint");
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			obj.WriteTo(arg0);
			return 0;
		} catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Returns the message's own GetHashCode, not one computed from the Lua value holding it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);

			com.norbelio.common.proto.client.SyncSkillPoint obj = (com.norbelio.common.proto.client.SyncSkillPoint)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncSkillPoint");
			int o = obj.GetHashCode();
			LuaScriptMgr.Push(L, o);
			return 1;
		} catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Unlike the other instance methods this uses GetVarObject with an "as" cast, so a self of
	/// another type gives null instead of throwing. Traced: self nil and argument nil gives true;
	/// self nil and argument a message gives false; otherwise the message's own Equals decides.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);

			com.norbelio.common.proto.client.SyncSkillPoint obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.SyncSkillPoint;
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			bool o = obj != null ? obj.Equals(arg0) : arg0 == null;
			LuaScriptMgr.Push(L, o);
			return 1;
		} catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Picks an overload of the static ParseFrom by argument count and then by the types CheckTypes
	/// reports, trying branches in the order written; the first match parses and pushes one
	/// message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseFrom(IntPtr L)
	{
		try {
		int count = LuaDLL.lua_gettop(L);

		// One-argument forms are tried as coded input stream, then Stream, then byte array, then
		// ByteString.
		if(count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream))) {
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncSkillPoint o = com.norbelio.common.proto.client.SyncSkillPoint.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncSkillPoint o = com.norbelio.common.proto.client.SyncSkillPoint.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// The byte array is read through GetArrayNumber<byte> rather than GetLuaObject as in
			// the other branches.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			com.norbelio.common.proto.client.SyncSkillPoint o = com.norbelio.common.proto.client.SyncSkillPoint.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.SyncSkillPoint o = com.norbelio.common.proto.client.SyncSkillPoint.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry))) 
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SyncSkillPoint o = com.norbelio.common.proto.client.SyncSkillPoint.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SyncSkillPoint o = com.norbelio.common.proto.client.SyncSkillPoint.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry))) 
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SyncSkillPoint o = com.norbelio.common.proto.client.SyncSkillPoint.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry))) 
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.SyncSkillPoint o = com.norbelio.common.proto.client.SyncSkillPoint.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// Reached only when no branch matched, for example with zero arguments, three or more, or
		// an unsupported type.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SyncSkillPoint.ParseFrom");
		return 0;
		} catch(Exception e) {
		LuaScriptMgr.Instance.lua.SetPendingException(e);
		return 0;
		}
	}

	/// <summary>
	/// Dispatches on argument count only: one argument must be a Stream, two must be a Stream and
	/// an ExtensionRegistry. Types are enforced by GetNetObject with an expected Type rather than
	/// by CheckTypes as in ParseFrom.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseDelimitedFrom(IntPtr L)
	{
		try {
		int count = LuaDLL.lua_gettop(L);

		if(count == 1) {
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			com.norbelio.common.proto.client.SyncSkillPoint o = com.norbelio.common.proto.client.SyncSkillPoint.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 2) {
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.SyncSkillPoint o = com.norbelio.common.proto.client.SyncSkillPoint.ParseDelimitedFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// Reached with zero arguments or with three or more.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SyncSkillPoint.ParseDelimitedFrom");
		return 0;
		} catch(Exception e) {
		LuaScriptMgr.Instance.lua.SetPendingException(e);
		return 0;
		}
	}

	/// <summary>
	/// Static: with no arguments it pushes an empty builder, with one argument a builder started
	/// from the given message. Unlike the other callbacks it has no try/catch, so an exception
	/// thrown here is not passed to SetPendingException.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateBuilder(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if(count == 0) {
			com.norbelio.common.proto.client.SyncSkillPoint.Builder o = com.norbelio.common.proto.client.SyncSkillPoint.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 1) {
			com.norbelio.common.proto.client.SyncSkillPoint arg0 = (com.norbelio.common.proto.client.SyncSkillPoint)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.SyncSkillPoint));
			com.norbelio.common.proto.client.SyncSkillPoint.Builder o = com.norbelio.common.proto.client.SyncSkillPoint.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// Reached with two or more arguments, since zero and one are both handled above.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.SyncSkillPoint.CreateBuilder");
		return 0;
	}

	/// <summary>
	/// Takes exactly one argument, the message, and pushes a builder holding its field values;
	/// building from that builder yields a new message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);

			com.norbelio.common.proto.client.SyncSkillPoint obj = (com.norbelio.common.proto.client.SyncSkillPoint)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncSkillPoint");
			com.norbelio.common.proto.client.SyncSkillPoint.Builder o = obj.ToBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		} catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Pushes a new builder for the message type, without this message's field values, in contrast
	/// to ToBuilder; the instance in slot 1 is only used to reach the method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateBuilderForType(IntPtr L)
	{
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);

			com.norbelio.common.proto.client.SyncSkillPoint obj = (com.norbelio.common.proto.client.SyncSkillPoint)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.SyncSkillPoint");
			com.norbelio.common.proto.client.SyncSkillPoint.Builder o = obj.CreateBuilderForType();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		} catch(Exception e) {
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}
}
