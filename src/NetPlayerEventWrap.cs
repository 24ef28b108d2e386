/*
 * Exposes the protocol-buffer message PlayerEvent to Lua scripts as a library named
 * NetPlayerEvent. Register builds a table of callable functions and a table of read-only
 * properties, then hands both to LuaScriptMgr together with the message's generated base type.
 * Each callback follows the Lua C calling convention: it reads its arguments from the Lua stack of
 * L, pushes its results, and returns how many it pushed. Property getters take the message from
 * stack slot 1, raise a Lua error when that slot holds none, and push the matching member. Scripts
 * cannot construct a message directly; they obtain one from ParseFrom, ParseDelimitedFrom or
 * DefaultInstance, and obtain builders from CreateBuilder, ToBuilder or CreateBuilderForType.
 */
using System;
using System.IO;
using LuaInterface;
using Google.ProtocolBuffers;
using com.norbelio.common.proto.client;
/// <summary>
/// The class holds only static members, so each call works on what Lua passes in on the stack. The
/// callbacks are private and reach Lua only through the tables that Register builds.
/// </summary>
public class NetPlayerEventWrap
{
	/// <summary>
	/// classType is the value that GetClassType hands back to Lua.
	/// </summary>
	private static Type classType = typeof(PlayerEvent);public static void Register(IntPtr L)
	{
		// Each LuaMethod pairs a Lua-visible name with its callback. "New" is bound to
		// _CreateNetPlayerEvent, so calling NetPlayerEvent.New from a script raises an error
		// instead of creating a message.
		LuaMethod[] regs = new LuaMethod[]{
			new LuaMethod("WriteTo", WriteTo),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("Equals", Equals),
			new LuaMethod("ParseFrom", ParseFrom),
			new LuaMethod("ParseDelimitedFrom", ParseDelimitedFrom),
			new LuaMethod("CreateBuilder", CreateBuilder),
			new LuaMethod("ToBuilder", ToBuilder),
			new LuaMethod("CreateBuilderForType", CreateBuilderForType),
			new LuaMethod("New", _CreateNetPlayerEvent),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every entry passes null as its setter, so all of these are read-only from Lua. The first
		// seven push constants, and DefaultInstance needs no message. The rest read from the
		// message found in the first stack slot.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("IdFieldNumber", get_IdFieldNumber, null),
			new LuaField("EventIdFieldNumber", get_EventIdFieldNumber, null),
			new LuaField("TypeFieldNumber", get_TypeFieldNumber, null),
			new LuaField("SubTypeFieldNumber", get_SubTypeFieldNumber, null),
			new LuaField("TargetFieldNumber", get_TargetFieldNumber, null),
			new LuaField("IsAcceptFieldNumber", get_IsAcceptFieldNumber, null),
			new LuaField("IsVisibleFieldNumber", get_IsVisibleFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasId", get_HasId, null),
			new LuaField("Id", get_Id, null),
			new LuaField("HasEventId", get_HasEventId, null),
			new LuaField("EventId", get_EventId, null),
			new LuaField("HasType", get_HasType, null),
			new LuaField("Type", get_Type, null),
			new LuaField("HasSubType", get_HasSubType, null),
			new LuaField("SubType", get_SubType, null),
			new LuaField("HasTarget", get_HasTarget, null),
			new LuaField("Target", get_Target, null),
			new LuaField("HasIsAccept", get_HasIsAccept, null),
			new LuaField("IsAccept", get_IsAccept, null),
			new LuaField("HasIsVisible", get_HasIsVisible, null),
			new LuaField("IsVisible", get_IsVisible, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// Passes the generic GeneratedMessageLite base of PlayerEvent as the base-type argument,
		// together with the library name and both tables.
		LuaScriptMgr.RegisterLib(L, "NetPlayerEvent", typeof(PlayerEvent), regs, fields, typeof(GeneratedMessageLite<PlayerEvent, PlayerEvent.Builder>));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetPlayerEvent(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so the return below is not
		// reached in the usual case.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.PlayerEvent class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type stored in classType, giving Lua one result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IdFieldNumber(IntPtr L)
	{
		try
		{
			// The field numbers are pushed as literal integers and are not read from PlayerEvent.
			// If the message definition renumbers Id, this literal and the others up to
			// IsVisibleFieldNumber (7) have to be changed to match.
			LuaScriptMgr.Push(L, 1);
			return 1;
		}
		catch(Exception e)
		{
			// The exception is caught here and stored on the interpreter through
			// SetPendingException. The callback then reports zero results instead of pushing a
			// value.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EventIdFieldNumber(IntPtr L)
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TypeFieldNumber(IntPtr L)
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SubTypeFieldNumber(IntPtr L)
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TargetFieldNumber(IntPtr L)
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsAcceptFieldNumber(IntPtr L)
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsVisibleFieldNumber(IntPtr L)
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultInstance(IntPtr L)
	{
		try
		{
			// DefaultInstance is read from the class itself, so unlike the getters below it needs
			// no message on the stack.
			LuaScriptMgr.PushObject(L, PlayerEvent.DefaultInstance);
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
			// Slot 1 is expected to hold the PlayerEvent whose member is read.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			// The cast yields null when slot 1 maps to no .NET object. If slot 1 maps to an object
			// of another type, the cast throws InvalidCastException, and the catch below turns
			// that into a pending exception.
			var returnObj=((PlayerEvent)obj);
			if(returnObj==null)
			{
				// The error text depends on the Lua type of slot 1. A table there is reported as
				// an unknown member; any other value is reported as indexing a nil value.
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

			// Reaching this line means returnObj is non-null, because luaL_error in the branch
			// above raises a Lua error instead of returning.
			LuaScriptMgr.PushObject(L, returnObj.DefaultInstanceForType);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasId(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			var returnObj=((PlayerEvent)obj);
			if(returnObj==null)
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

			// HasId reports whether the Id field was set in the message. This lets a script tell
			// an absent Id apart from one whose value equals the default.
			LuaScriptMgr.Push(L, returnObj.HasId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			var returnObj=((PlayerEvent)obj);
			if(returnObj==null)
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

			// Id is pushed whatever HasId says. For an unset field this is the field's default
			// value, so scripts should check HasId first when absence matters.
			LuaScriptMgr.Push(L, returnObj.Id);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasEventId(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			var returnObj=((PlayerEvent)obj);
			if(returnObj==null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE) 
				{
					LuaDLL.luaL_error(L, "unknown member name HasEventId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasEventId on a nil value");
				}
			}

			LuaScriptMgr.Push(L, returnObj.HasEventId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EventId(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			var returnObj=((PlayerEvent)obj);
			if(returnObj==null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE) 
				{
					LuaDLL.luaL_error(L, "unknown member name EventId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index EventId on a nil value");
				}
			}

			// EventId follows the same pattern as Id, with HasEventId as its presence check.
			LuaScriptMgr.Push(L, returnObj.EventId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasType(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			var returnObj=((PlayerEvent)obj);
			if(returnObj==null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE) 
				{
					LuaDLL.luaL_error(L, "unknown member name HasType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasType on a nil value");
				}
			}

			LuaScriptMgr.Push(L, returnObj.HasType);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			var returnObj=((PlayerEvent)obj);
			if(returnObj==null)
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

			// Type here is a member of the PlayerEvent message. It is distinct from the
			// System.Type that GetClassType returns.
			LuaScriptMgr.Push(L, returnObj.Type);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasSubType(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			var returnObj=((PlayerEvent)obj);
			if(returnObj==null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE) 
				{
					LuaDLL.luaL_error(L, "unknown member name HasSubType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasSubType on a nil value");
				}
			}

			LuaScriptMgr.Push(L, returnObj.HasSubType);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SubType(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			var returnObj=((PlayerEvent)obj);
			if(returnObj==null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE) 
				{
					LuaDLL.luaL_error(L, "unknown member name SubType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SubType on a nil value");
				}
			}

			// Like Type, SubType is pushed without consulting HasSubType.
			LuaScriptMgr.Push(L, returnObj.SubType);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasTarget(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			var returnObj=((PlayerEvent)obj);
			if(returnObj==null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE) 
				{
					LuaDLL.luaL_error(L, "unknown member name HasTarget");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasTarget on a nil value");
				}
			}

			LuaScriptMgr.Push(L, returnObj.HasTarget);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Target(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			var returnObj=((PlayerEvent)obj);
			if(returnObj==null)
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

			// Target is pushed without consulting HasTarget, so an unset Target still yields the
			// field's default value.
			LuaScriptMgr.Push(L, returnObj.Target);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasIsAccept(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			var returnObj=((PlayerEvent)obj);
			if(returnObj==null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE) 
				{
					LuaDLL.luaL_error(L, "unknown member name HasIsAccept");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasIsAccept on a nil value");
				}
			}

			LuaScriptMgr.Push(L, returnObj.HasIsAccept);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsAccept(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			var returnObj=((PlayerEvent)obj);
			if(returnObj==null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE) 
				{
					LuaDLL.luaL_error(L, "unknown member name IsAccept");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsAccept on a nil value");
				}
			}

			// IsAccept is a message field read through the same slot-1 check. HasIsAccept,
			// registered beside it, tells whether it was set.
			LuaScriptMgr.Push(L, returnObj.IsAccept);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasIsVisible(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			var returnObj=((PlayerEvent)obj);
			if(returnObj==null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE) 
				{
					LuaDLL.luaL_error(L, "unknown member name HasIsVisible");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasIsVisible on a nil value");
				}
			}

			LuaScriptMgr.Push(L, returnObj.HasIsVisible);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsVisible(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			var returnObj=((PlayerEvent)obj);
			if(returnObj==null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				if (types == LuaTypes.LUA_TTABLE) 
				{
					LuaDLL.luaL_error(L, "unknown member name IsVisible");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsVisible on a nil value");
				}
			}

			// IsVisible is pushed without consulting HasIsVisible.
			LuaScriptMgr.Push(L, returnObj.IsVisible);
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
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			var returnObj=((PlayerEvent)obj);
			if(returnObj==null)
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

			// IsInitialized reflects whether the message has all its required fields set, as
			// computed by the generated PlayerEvent.
			LuaScriptMgr.Push(L, returnObj.IsInitialized);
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
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			var returnObj=((PlayerEvent)obj);
			if(returnObj==null)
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

			// SerializedSize is the encoded length in bytes that WriteTo produces for this
			// message.
			LuaScriptMgr.Push(L, returnObj.SerializedSize);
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
			// Exactly two stack values are required: the message in slot 1 and the output stream
			// in slot 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Slot 1 is the receiver, so the Lua method-call form ev:WriteTo(stream) supplies it.
			var returnObj = (PlayerEvent)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.PlayerEvent");
			var output = (ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(ICodedOutputStream));
			returnObj.WriteTo(output);
			// WriteTo pushes nothing, so zero results is also the success value here.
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
			LuaScriptMgr.CheckArgsCount(L, 1);
			var returnObj = (PlayerEvent)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.PlayerEvent");
			var o = returnObj.GetHashCode();
			// The int hash from PlayerEvent's own GetHashCode is pushed to Lua as a number.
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
			// Unlike the other instance methods, Equals reads slot 1 with GetVarObject and an
			// as-cast. A nil or non-PlayerEvent first argument therefore gives null instead of an
			// error.
			var returnObj = LuaScriptMgr.GetVarObject(L, 1) as PlayerEvent;
			object obj = LuaScriptMgr.GetVarObject(L, 2);
			// With a null receiver, the result is true only when the second argument is also null.
			// For example, Equals(nil, nil) pushes true and Equals(nil, ev) pushes false;
			// otherwise PlayerEvent.Equals decides.
			bool o = returnObj != null ? returnObj.Equals(obj) : obj == null;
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
		// The overload is chosen by argument count and then by the first branch whose CheckTypes
		// passes. The order of the branches therefore decides which ParseFrom runs when an
		// argument fits more than one check.
		int count = LuaDLL.lua_gettop(L);
		if(count==1&&LuaScriptMgr.CheckTypes(L, 1, typeof(ICodedInputStream)))
		{
			var input = (ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			var o = PlayerEvent.ParseFrom(input);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count==1&&LuaScriptMgr.CheckTypes(L, 1, typeof(Stream)))
		{
			var input = (Stream)LuaScriptMgr.GetLuaObject(L, 1);
			var o = PlayerEvent.ParseFrom(input);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count==1&&LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// Unlike the other branches, a byte array is fetched with GetArrayNumber<byte> and not
			// with GetLuaObject.
			var data = LuaScriptMgr.GetArrayNumber<byte>(L, 1 );
			var o = PlayerEvent.ParseFrom(data);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count==1&&LuaScriptMgr.CheckTypes(L, 1, typeof(ByteString)))
		{
			var data = (ByteString)LuaScriptMgr.GetLuaObject(L, 1 );
			var o = PlayerEvent.ParseFrom(data);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count==2&&LuaScriptMgr.CheckTypes(L, 1, typeof(ICodedInputStream), typeof(ExtensionRegistry)))
		{
			var input = (ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			var extensionRegistry = (ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			var o = PlayerEvent.ParseFrom(input, extensionRegistry);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count==2&&LuaScriptMgr.CheckTypes(L, 1, typeof(Stream), typeof(ExtensionRegistry)))
		{
			var input = (Stream)LuaScriptMgr.GetLuaObject(L, 1);
			var extensionRegistry = (ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			var o = PlayerEvent.ParseFrom(input, extensionRegistry);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count==2&&LuaScriptMgr.CheckTypes(L, 1, typeof(ByteString), typeof(ExtensionRegistry)))
		{
			var data = (ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			var extensionRegistry = (ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			var o = PlayerEvent.ParseFrom(data, extensionRegistry);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count==2&&LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(ExtensionRegistry)))
		{
			var data = LuaScriptMgr.GetArrayNumber<byte>(L, 1 );
			var extensionRegistry = (ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			var o = PlayerEvent.ParseFrom(data, extensionRegistry);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Any other count or type combination, including zero or three arguments, ends in a
			// Lua error that names the method.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.PlayerEvent.ParseFrom" );
		}
		// This return is reached only if luaL_error returns.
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
		// Unlike ParseFrom, this dispatch checks only the argument count. The type is left to
		// GetNetObject with typeof(Stream).
		if(count==1)
		{
			var input = (Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(Stream));
			// ParseDelimitedFrom reads a length prefix before the message, so it suits streams
			// that hold several messages one after another.
			var o = PlayerEvent.ParseDelimitedFrom(input);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count==2)
		{
			var input = (Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(Stream));
			var extensionRegistry = (ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(ExtensionRegistry));
			var o = PlayerEvent.ParseDelimitedFrom(input, extensionRegistry);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.PlayerEvent.ParseDelimitedFrom" );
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
		// Zero arguments yield an empty builder. One argument is taken as a prototype PlayerEvent
		// whose fields seed the new builder; any other count raises a Lua error.
		int count = LuaDLL.lua_gettop(L);
		if(count == 0)
		{
			var o = PlayerEvent.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if(count == 1)
		{
			var prototype = (PlayerEvent)LuaScriptMgr.GetNetObject(L, 1, typeof(PlayerEvent));
			var o = PlayerEvent.CreateBuilder(prototype);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.PlayerEvent.CreateBuilder" );
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			var returnObj = (PlayerEvent)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.PlayerEvent");
			// ToBuilder starts a builder from this message's current field values. Changes made on
			// the builder do not alter the message itself.
			var o = returnObj.ToBuilder();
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
			LuaScriptMgr.CheckArgsCount(L, 1);
			var returnObj = (PlayerEvent)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.PlayerEvent");
			// CreateBuilderForType gives a fresh, empty builder of the same message type and
			// ignores the receiver's field values.
			var o = returnObj.CreateBuilderForType();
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
