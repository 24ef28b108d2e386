/*
 * Exposes the GodRoadResponse protocol buffer message to Lua scripts. Register builds a table of
 * callable methods and a table of read-only fields and hands both to LuaScriptMgr.RegisterLib
 * under the Lua name NetGodRoadResponse. Each callback follows the Lua C function convention: it
 * reads its arguments from the stack of state L, pushes its results and returns how many it
 * pushed. Instance members take the message from stack slot 1 and call the matching
 * GodRoadResponse member. ParseFrom, ParseDelimitedFrom and CreateBuilder choose an overload from
 * the number and types of their arguments. Most callbacks catch exceptions and hand them to the
 * shared Lua instance as pending exceptions.
 */
using com.norbelio.common.proto.client;
using LuaInterface;
using System;
using Google.ProtocolBuffers;

public class NetGodRoadResponseWrap
{
	/// <summary>
	/// Cached Type object that GetClassType pushes, so Lua can get the wrapped .NET type without
	/// holding a message instance.
	/// </summary>
	private static Type classType = typeof(GodRoadResponse);
	/// <summary>
	/// Lua sees only the names given in these two tables, and they need not match the C# callback
	/// names; for example, Lua's New is bound to _CreateNetGodRoadResponse.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs a Lua-visible name with one static callback below; instance methods
		// such as GetPlayerCards expect the message as their first Lua argument.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetRewardGoldNums", GetRewardGoldNums),
			new LuaMethod("GetPlayerCards", GetPlayerCards),
			new LuaMethod("WriteTo", WriteTo),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("Equals", Equals),
			new LuaMethod("ParseFrom", ParseFrom),
			new LuaMethod("ParseDelimitedFrom", ParseDelimitedFrom),
			new LuaMethod("CreateBuilder", CreateBuilder),
			new LuaMethod("ToBuilder", ToBuilder),
			new LuaMethod("CreateBuilderForType", CreateBuilderForType),
			new LuaMethod("New", _CreateNetGodRoadResponse),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every field passes null as its setter, so all of them are read-only from Lua; the six
		// ...FieldNumber entries push fixed constants and do not read a message.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("RewardGoldNumsFieldNumber", get_RewardGoldNumsFieldNumber, null),
			new LuaField("GodItemFieldNumber", get_GodItemFieldNumber, null),
			new LuaField("RemainResetCountFieldNumber", get_RemainResetCountFieldNumber, null),
			new LuaField("PlayerCardsFieldNumber", get_PlayerCardsFieldNumber, null),
			new LuaField("CurrentItemFieldNumber", get_CurrentItemFieldNumber, null),
			new LuaField("GetRewardFieldNumber", get_GetRewardFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("RewardGoldNumsList", get_RewardGoldNumsList, null),
			new LuaField("RewardGoldNumsCount", get_RewardGoldNumsCount, null),
			new LuaField("HasGodItem", get_HasGodItem, null),
			new LuaField("GodItem", get_GodItem, null),
			new LuaField("HasRemainResetCount", get_HasRemainResetCount, null),
			new LuaField("RemainResetCount", get_RemainResetCount, null),
			new LuaField("PlayerCardsList", get_PlayerCardsList, null),
			new LuaField("PlayerCardsCount", get_PlayerCardsCount, null),
			new LuaField("HasCurrentItem", get_HasCurrentItem, null),
			new LuaField("CurrentItem", get_CurrentItem, null),
			new LuaField("HasGetReward", get_HasGetReward, null),
			new LuaField("GetReward", get_GetReward, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// Besides the wrapped type, GeneratedMessageLite<GodRoadResponse, GodRoadResponse.Builder>
		// is passed as the base type for the registration.
		LuaScriptMgr.RegisterLib(L, "NetGodRoadResponse", typeof(GodRoadResponse), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<GodRoadResponse, GodRoadResponse.Builder>));
	}

	/// <summary>
	/// Bound to New, yet it raises a Lua error instead of building a message; within this binding,
	/// instances come from ParseFrom, ParseDelimitedFrom, DefaultInstance or the builder entries.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNetGodRoadResponse(IntPtr L)
	{
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.GodRoadResponse class does not have a constructor function");
		// Zero results, because nothing was pushed.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Returns 1 because exactly one value, the Type, was pushed.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RewardGoldNumsFieldNumber(IntPtr L)
	{
		try
		{
			// Pushes the constant 1 that Lua reads as RewardGoldNumsFieldNumber; the five getters
			// below push 2 to 6 in the same order as the FieldNumber entries in Register.
			LuaScriptMgr.Push(L, 1);
			return 1;
		}
		catch(Exception e)
		{
			// The exception is stored on the Lua instance through SetPendingException instead of
			// being thrown out of a callback that Lua invoked; returning 0 means no value was
			// pushed.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GodItemFieldNumber(IntPtr L)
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
	static int get_RemainResetCountFieldNumber(IntPtr L)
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
	static int get_PlayerCardsFieldNumber(IntPtr L)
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
	static int get_CurrentItemFieldNumber(IntPtr L)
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
	static int get_GetRewardFieldNumber(IntPtr L)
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
	static int get_DefaultInstance(IntPtr L)
	{
		try
		{
			// A static value: no message is read from the stack, so the arguments do not matter.
			LuaScriptMgr.PushObject(L, GodRoadResponse.DefaultInstance);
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
			// GetLuaObject does no type check, so a different .NET object in slot 1 makes the cast
			// on the next line throw InvalidCastException, which ends in the catch block.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			GodRoadResponse obj = (GodRoadResponse)o;

			// The (object) cast compares references directly, without any == operator the message
			// type might define.
			if ((object)obj == null)
			{
				// The error text depends on what slot 1 holds: a Lua table is reported as lacking
				// the member, and any other value is reported as a nil index.
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name DefaultInstanceForType");
				else
					LuaDLL.luaL_error(L, "attempt to index DefaultInstanceForType on a nil value");
			}

			// PushObject is used for reference results such as messages and lists, and Push for
			// the int and bool properties further down.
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
	static int get_RewardGoldNumsList(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			GodRoadResponse obj = (GodRoadResponse)o;

			if ((object)obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name RewardGoldNumsList");
				else
					LuaDLL.luaL_error(L, "attempt to index RewardGoldNumsList on a nil value");
			}

			// Pushes the repeated field as a whole; single elements are read by index through
			// GetRewardGoldNums.
			LuaScriptMgr.PushObject(L, obj.RewardGoldNumsList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RewardGoldNumsCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			GodRoadResponse obj = (GodRoadResponse)o;

			if ((object)obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name RewardGoldNumsCount");
				else
					LuaDLL.luaL_error(L, "attempt to index RewardGoldNumsCount on a nil value");
			}

			// The element count of RewardGoldNumsList, which bounds the index that
			// GetRewardGoldNums accepts.
			LuaScriptMgr.Push(L, obj.RewardGoldNumsCount);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasGodItem(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			GodRoadResponse obj = (GodRoadResponse)o;

			if ((object)obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasGodItem");
				else
					LuaDLL.luaL_error(L, "attempt to index HasGodItem on a nil value");
			}

			// Presence flag for the optional GodItem field, read separately from the value that
			// the next getter returns.
			LuaScriptMgr.Push(L, obj.HasGodItem);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GodItem(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			GodRoadResponse obj = (GodRoadResponse)o;

			if ((object)obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name GodItem");
				else
					LuaDLL.luaL_error(L, "attempt to index GodItem on a nil value");
			}

			// GodItem is pushed with PushObject, whereas CurrentItem further down goes through a
			// Push overload picked from its declared type.
			LuaScriptMgr.PushObject(L, obj.GodItem);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasRemainResetCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			GodRoadResponse obj = (GodRoadResponse)o;

			if ((object)obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasRemainResetCount");
				else
					LuaDLL.luaL_error(L, "attempt to index HasRemainResetCount on a nil value");
			}

			// Presence flag that goes with the RemainResetCount value below.
			LuaScriptMgr.Push(L, obj.HasRemainResetCount);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RemainResetCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			GodRoadResponse obj = (GodRoadResponse)o;

			if ((object)obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name RemainResetCount");
				else
					LuaDLL.luaL_error(L, "attempt to index RemainResetCount on a nil value");
			}

			// Pushed through the Push overload that matches the property's type.
			LuaScriptMgr.Push(L, obj.RemainResetCount);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerCardsList(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			GodRoadResponse obj = (GodRoadResponse)o;

			if ((object)obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PlayerCardsList");
				else
					LuaDLL.luaL_error(L, "attempt to index PlayerCardsList on a nil value");
			}

			// The whole list of cards; GetPlayerCards reads one entry at a time.
			LuaScriptMgr.PushObject(L, obj.PlayerCardsList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayerCardsCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			GodRoadResponse obj = (GodRoadResponse)o;

			if ((object)obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PlayerCardsCount");
				else
					LuaDLL.luaL_error(L, "attempt to index PlayerCardsCount on a nil value");
			}

			// Indices accepted by GetPlayerCards run from zero, so a count of 3 allows 0, 1 and 2.
			LuaScriptMgr.Push(L, obj.PlayerCardsCount);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasCurrentItem(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			GodRoadResponse obj = (GodRoadResponse)o;

			if ((object)obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasCurrentItem");
				else
					LuaDLL.luaL_error(L, "attempt to index HasCurrentItem on a nil value");
			}

			// Presence flag that goes with the CurrentItem getter below.
			LuaScriptMgr.Push(L, obj.HasCurrentItem);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentItem(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			GodRoadResponse obj = (GodRoadResponse)o;

			if ((object)obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name CurrentItem");
				else
					LuaDLL.luaL_error(L, "attempt to index CurrentItem on a nil value");
			}

			// Push instead of PushObject: the compiler chooses the overload from CurrentItem's
			// type.
			LuaScriptMgr.Push(L, obj.CurrentItem);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasGetReward(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			GodRoadResponse obj = (GodRoadResponse)o;

			if ((object)obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasGetReward");
				else
					LuaDLL.luaL_error(L, "attempt to index HasGetReward on a nil value");
			}

			// Presence flag for the GetReward property; both names come from the message type, as
			// does field number 6.
			LuaScriptMgr.Push(L, obj.HasGetReward);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetReward(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			GodRoadResponse obj = (GodRoadResponse)o;

			if ((object)obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name GetReward");
				else
					LuaDLL.luaL_error(L, "attempt to index GetReward on a nil value");
			}

			LuaScriptMgr.Push(L, obj.GetReward);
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
			GodRoadResponse obj = (GodRoadResponse)o;

			if ((object)obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name IsInitialized");
				else
					LuaDLL.luaL_error(L, "attempt to index IsInitialized on a nil value");
			}

			// Computed by the message itself: whether all fields that the protocol buffers library
			// treats as required are set.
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
			GodRoadResponse obj = (GodRoadResponse)o;

			if ((object)obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name SerializedSize");
				else
					LuaDLL.luaL_error(L, "attempt to index SerializedSize on a nil value");
			}

			// Byte length the message would occupy when written by WriteTo, as computed by the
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
	static int GetRewardGoldNums(IntPtr L)
	{
		try
		{
			// Exactly two stack values are required: the message in slot 1 and the index in slot
			// 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			GodRoadResponse obj = (GodRoadResponse)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.GodRoadResponse");
			// The Lua number is cast to int, which truncates toward zero, so 1.9 becomes index 1.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// An index outside 0 to RewardGoldNumsCount - 1 throws, and the catch below turns that
			// into a pending exception.
			int o = obj.GetRewardGoldNums(arg0);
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
	static int GetPlayerCards(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			GodRoadResponse obj = (GodRoadResponse)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.GodRoadResponse");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// Same index rules as GetRewardGoldNums, bounded by PlayerCardsCount; the
			// OwnedCardInfo result is pushed as an object.
			OwnedCardInfo o = obj.GetPlayerCards(arg0);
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
	static int WriteTo(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			GodRoadResponse obj = (GodRoadResponse)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.GodRoadResponse");
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			// Serializes the message into the stream given as argument 2; nothing is pushed, so
			// Lua receives no return value.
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
			LuaScriptMgr.CheckArgsCount(L, 1);
			GodRoadResponse obj = (GodRoadResponse)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.GodRoadResponse");
			// Hash code of the wrapped message, pushed as a Lua number.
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
			// Uses as instead of a cast, so a value in slot 1 that is not a GodRoadResponse gives
			// null instead of throwing.
			GodRoadResponse obj = LuaScriptMgr.GetVarObject(L, 1) as GodRoadResponse;
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// When slot 1 yields null, the result only says whether slot 2 is also null; for
			// example, Equals(nil, nil) pushes true, and Equals(nil, msg) pushes false.
			bool o = (object)obj != null ? obj.Equals(arg0) : arg0 == null;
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
		// The number of arguments Lua passed; together with their types it selects the ParseFrom
		// overload.
		int count = LuaDLL.lua_gettop(L);

		// Branches are tried in order and the first match wins; for example, a single ByteString
		// argument fails the first three checks and is parsed by the fourth branch.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			GodRoadResponse o = GodRoadResponse.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			GodRoadResponse o = GodRoadResponse.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// A byte array is read through GetArrayNumber<byte> instead of GetLuaObject.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			GodRoadResponse o = GodRoadResponse.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			GodRoadResponse o = GodRoadResponse.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			GodRoadResponse o = GodRoadResponse.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			GodRoadResponse o = GodRoadResponse.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			GodRoadResponse o = GodRoadResponse.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			GodRoadResponse o = GodRoadResponse.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		// Reached only when the argument count or types fit none of the branches above.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.GodRoadResponse.ParseFrom");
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

		// Only the argument count picks the branch; the types are not tested beforehand, and
		// GetNetObject is left to deal with a wrong type.
		if (count == 1)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			// Reads one length-prefixed message from the stream, the form that protocol buffers
			// uses for delimited messages.
			GodRoadResponse o = GodRoadResponse.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			GodRoadResponse o = GodRoadResponse.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		// Reached with zero arguments or with more than two.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.GodRoadResponse.ParseDelimitedFrom");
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
		// This callback has no try/catch, unlike the other callbacks that take arguments, so
		// exceptions here are not turned into pending exceptions.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			// With no arguments, a builder for an empty message is returned.
			GodRoadResponse.Builder o = GodRoadResponse.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1)
		{
			GodRoadResponse arg0 = (GodRoadResponse)LuaScriptMgr.GetNetObject(L, 1, typeof(GodRoadResponse));
			// With one argument, the builder starts from the contents of the given message.
			GodRoadResponse.Builder o = GodRoadResponse.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		// Any argument count other than 0 or 1 ends here.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.GodRoadResponse.CreateBuilder");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			GodRoadResponse obj = (GodRoadResponse)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.GodRoadResponse");
			// The builder starts from this message's fields; the message itself is not changed,
			// and edits go into the builder.
			GodRoadResponse.Builder o = obj.ToBuilder();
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
			LuaScriptMgr.CheckArgsCount(L, 1);
			GodRoadResponse obj = (GodRoadResponse)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.GodRoadResponse");
			// A new, empty builder of the same message type; the contents of obj are not copied,
			// unlike ToBuilder.
			GodRoadResponse.Builder o = obj.CreateBuilderForType();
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
