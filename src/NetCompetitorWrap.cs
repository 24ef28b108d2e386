/*
 * Exposes one protobuf message type, Competitor, to a Lua runtime. Register builds a table of
 * callable methods and a table of read-only properties and passes both to LuaScriptMgr.RegisterLib
 * under one library name. Every callback has the Lua C-function shape: it reads its receiver and
 * arguments from the Lua stack, calls the matching member of the message, pushes any result and
 * returns how many values it pushed. Property getters take the record from stack slot 1 and report
 * a nil or table receiver through luaL_error. Static members such as the field-number constants,
 * DefaultInstance, ParseFrom and CreateBuilder need no receiver. Most callbacks turn a .NET
 * exception into a pending exception on LuaScriptMgr.Instance.lua instead of pushing a result.
 */
using System;
using LuaInterface;
using Google.ProtocolBuffers;

/// <summary>
/// Exposes the Competitor protobuf message to Lua as the library "NetCompetitor". Scripts get
/// read-only field accessors, field-number constants, parsing, serialization, equality and builder
/// creation.
/// </summary>
public class NetCompetitorWrap
{
	/// <summary>
	/// Cached Type object for the wrapped message. GetClassType is the only member that reads it.
	/// Register writes its own typeof expressions, so this field and the type passed to RegisterLib
	/// must be kept in step by hand.
	/// </summary>
	static Type classType = typeof(com.norbelio.common.proto.client.Competitor);

	/// <summary>
	/// Must run before any script uses NetCompetitor, because the callbacks below are reachable
	/// only through the two tables built here. Each LuaMethod pairs a script-visible name with a
	/// static callback, and each LuaField pairs a property name with a getter callback. A new
	/// message field stays invisible to scripts until it has a getter below and an entry in the
	/// fields table.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method names listed here are the names Lua scripts call. Renaming an entry breaks every
		// script that uses the old name.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("GetCompetitorActors", GetCompetitorActors),
			new LuaMethod("WriteTo", WriteTo),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("Equals", Equals),
			new LuaMethod("ParseFrom", ParseFrom),
			new LuaMethod("ParseDelimitedFrom", ParseDelimitedFrom),
			new LuaMethod("CreateBuilder", CreateBuilder),
			new LuaMethod("ToBuilder", ToBuilder),
			new LuaMethod("CreateBuilderForType", CreateBuilderForType),
			new LuaMethod("New", _CreateNetCompetitor),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Every field is registered with a getter and a null setter, so scripts can read these
		// values but cannot assign to them. Changes go through a builder instead.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("UserIdFieldNumber", get_UserIdFieldNumber, null),
			new LuaField("UserLevelFieldNumber", get_UserLevelFieldNumber, null),
			new LuaField("UserNameFieldNumber", get_UserNameFieldNumber, null),
			new LuaField("VipLevelFieldNumber", get_VipLevelFieldNumber, null),
			new LuaField("BestCompetitionRankingFieldNumber", get_BestCompetitionRankingFieldNumber, null),
			new LuaField("RankingFieldNumber", get_RankingFieldNumber, null),
			new LuaField("MatchWinnerNumFieldNumber", get_MatchWinnerNumFieldNumber, null),
			new LuaField("FightingNumFieldNumber", get_FightingNumFieldNumber, null),
			new LuaField("StateIdFieldNumber", get_StateIdFieldNumber, null),
			new LuaField("StateNameFieldNumber", get_StateNameFieldNumber, null),
			new LuaField("CompetitorActorsFieldNumber", get_CompetitorActorsFieldNumber, null),
			new LuaField("IconFieldNumber", get_IconFieldNumber, null),
			new LuaField("IconKuangFieldNumber", get_IconKuangFieldNumber, null),
			new LuaField("TowerFieldNumber", get_TowerFieldNumber, null),
			new LuaField("AllFightingNumFieldNumber", get_AllFightingNumFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasUserId", get_HasUserId, null),
			new LuaField("UserId", get_UserId, null),
			new LuaField("HasUserLevel", get_HasUserLevel, null),
			new LuaField("UserLevel", get_UserLevel, null),
			new LuaField("HasUserName", get_HasUserName, null),
			new LuaField("UserName", get_UserName, null),
			new LuaField("HasVipLevel", get_HasVipLevel, null),
			new LuaField("VipLevel", get_VipLevel, null),
			new LuaField("HasBestCompetitionRanking", get_HasBestCompetitionRanking, null),
			new LuaField("BestCompetitionRanking", get_BestCompetitionRanking, null),
			new LuaField("HasRanking", get_HasRanking, null),
			new LuaField("Ranking", get_Ranking, null),
			new LuaField("HasMatchWinnerNum", get_HasMatchWinnerNum, null),
			new LuaField("MatchWinnerNum", get_MatchWinnerNum, null),
			new LuaField("HasFightingNum", get_HasFightingNum, null),
			new LuaField("FightingNum", get_FightingNum, null),
			new LuaField("HasStateId", get_HasStateId, null),
			new LuaField("StateId", get_StateId, null),
			new LuaField("HasStateName", get_HasStateName, null),
			new LuaField("StateName", get_StateName, null),
			new LuaField("CompetitorActorsList", get_CompetitorActorsList, null),
			new LuaField("CompetitorActorsCount", get_CompetitorActorsCount, null),
			new LuaField("HasIcon", get_HasIcon, null),
			new LuaField("Icon", get_Icon, null),
			new LuaField("HasIconKuang", get_HasIconKuang, null),
			new LuaField("IconKuang", get_IconKuang, null),
			new LuaField("HasTower", get_HasTower, null),
			new LuaField("Tower", get_Tower, null),
			new LuaField("HasAllFightingNum", get_HasAllFightingNum, null),
			new LuaField("AllFightingNum", get_AllFightingNum, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// The last argument registers the generic message base type as the parent, so members not
		// listed here resolve through it.
		LuaScriptMgr.RegisterLib(L, "NetCompetitor", typeof(com.norbelio.common.proto.client.Competitor), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.Competitor, com.norbelio.common.proto.client.Competitor.Builder>));
	}

	/// <summary>
	/// "New" is mapped here so scripts get a clear error message. Records are made with
	/// CreateBuilder or ParseFrom, not constructed directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetCompetitor(IntPtr L)
	{
		// luaL_error raises a Lua error carrying this text, so NetCompetitor.New() fails in the
		// script with this message and produces no record.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.Competitor class does not have a constructor function");
		// The 0 satisfies the C# signature and means no results are on the stack.
		return 0;
	}

	/// <summary>
	/// The attribute marks a static method as a callback handed to native Lua, which Mono
	/// ahead-of-time builds need in order to call it. Every callback in this class carries it.
	/// GetClassType ignores any arguments on the stack and always returns exactly one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached classType rather than evaluating typeof on each call, so every call
		// hands scripts the same Type instance.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Each FieldNumber getter pushes a static constant and needs no receiver on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserIdFieldNumber(IntPtr L)
	{
		try
		{
			// Protobuf field numbers are the tags that identify each field in the encoded bytes.
			// This getter pushes the tag of UserId as a plain constant.
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.Competitor.UserIdFieldNumber);
			// Returning 1 tells Lua that one value, the constant just pushed, is the result of the
			// call.
			return 1;
		}
		catch (Exception e)
		{
			// Returning 0 after storing the exception pushes no result. The pending exception is
			// raised on the Lua side afterwards.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserLevelFieldNumber(IntPtr L)
	{
		try
		{
			// Like every FieldNumber getter, this reads nothing from the Lua stack, so any
			// arguments a script passes are ignored.
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.Competitor.UserLevelFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserNameFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.Competitor.UserNameFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VipLevelFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.Competitor.VipLevelFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BestCompetitionRankingFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.Competitor.BestCompetitionRankingFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RankingFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.Competitor.RankingFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MatchWinnerNumFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.Competitor.MatchWinnerNumFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightingNumFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.Competitor.FightingNumFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StateIdFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.Competitor.StateIdFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StateNameFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.Competitor.StateNameFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CompetitorActorsFieldNumber(IntPtr L)
	{
		try
		{
			// A repeated field has one tag number shared by every entry in the list.
			// CompetitorActorsCount, not this constant, tells how many entries a record holds.
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.Competitor.CompetitorActorsFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IconFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.Competitor.IconFieldNumber);
			return 1;
		}
		catch (Exception e)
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
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.Competitor.IconKuangFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TowerFieldNumber(IntPtr L)
	{
		try
		{
			// A nested message field such as Tower has a single tag number, just like a scalar
			// field.
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.Competitor.TowerFieldNumber);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AllFightingNumFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, com.norbelio.common.proto.client.Competitor.AllFightingNumFieldNumber);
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
		// DefaultInstance is static, so no receiver is read. get_DefaultInstanceForType, by
		// contrast, needs a record in slot 1.
		try
		{
			// This pushes the shared default instance, which has no fields set.
			LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.Competitor.DefaultInstance);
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
			// Slot 1 holds the receiver. Indexing on a nil value or on a plain Lua table yields
			// null here.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// A cast of null succeeds, so a nil receiver reaches the null check below. A .NET
			// object of another type throws InvalidCastException at this cast and ends in the
			// catch block.
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			// The null test comes before any use of obj. Every later line of this getter assumes a
			// real Competitor.
			if (obj == null)
			{
				// lua_type reports what was really in slot 1, which GetLuaObject reduced to null.
				// That value is what chooses between the two error messages.
				LuaTypes types = LuaDLL.lua_type(L, 1);

				// The message depends on what was indexed: a table receiver is reported as an
				// unknown member, anything else as indexing a nil value.
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name DefaultInstanceForType");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index DefaultInstanceForType on a nil value");
				}
			}

			// On a record this gives its type's default instance, not the record itself, so values
			// read from the result come back unset.
			LuaScriptMgr.PushObject(L, obj.DefaultInstanceForType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasUserId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// GetLuaObject returns a plain object. This explicit cast is what ties the getter to
			// Competitor.
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			// Every instance getter runs this same check before touching obj. Without it, a nil
			// receiver would cause a NullReferenceException on the property read, which the catch
			// block would record without naming the property.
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

			// The Has getters tell whether a field was present when the record was parsed or
			// built. Reading a value alone cannot distinguish an unset field from one sent with
			// its default.
			LuaScriptMgr.Push(L, obj.HasUserId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					// The property name is written into both message literals. A getter copied for
					// a new field needs both strings changed as well as the property it reads.
					LuaDLL.luaL_error(L, "unknown member name UserId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index UserId on a nil value");
				}
			}

			// Push picks its overload from the compile-time type of UserId. If that field's type
			// changes in the message, the value reaches Lua in a different form.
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
	static int get_HasUserLevel(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasUserLevel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasUserLevel on a nil value");
				}
			}

			// Example: for a record parsed from bytes that lack the level field, HasUserLevel
			// gives false while UserLevel still returns the field's default value.
			LuaScriptMgr.Push(L, obj.HasUserLevel);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserLevel(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name UserLevel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index UserLevel on a nil value");
				}
			}

			// Pushed with Push, like the other scalar fields. Pair it with HasUserLevel when
			// absence matters.
			LuaScriptMgr.Push(L, obj.UserLevel);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasUserName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasUserName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasUserName on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasUserName);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name UserName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index UserName on a nil value");
				}
			}

			// The value comes straight from the record. An unset name still yields the field's
			// default rather than nil.
			LuaScriptMgr.Push(L, obj.UserName);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasVipLevel(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasVipLevel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasVipLevel on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasVipLevel);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VipLevel(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name VipLevel");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index VipLevel on a nil value");
				}
			}

			// As with the other scalar getters, no conversion or range check happens here beyond
			// Push itself.
			LuaScriptMgr.Push(L, obj.VipLevel);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasBestCompetitionRanking(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasBestCompetitionRanking");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasBestCompetitionRanking on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasBestCompetitionRanking);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BestCompetitionRanking(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name BestCompetitionRanking");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index BestCompetitionRanking on a nil value");
				}
			}

			// The getter only reports the stored value. Any ordering or meaning of rankings is
			// decided outside this wrapper.
			LuaScriptMgr.Push(L, obj.BestCompetitionRanking);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasRanking(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasRanking");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasRanking on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasRanking);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Ranking(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Ranking");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Ranking on a nil value");
				}
			}

			// Pushed with the same Push call as BestCompetitionRanking. The two getters differ
			// only in the property they read.
			LuaScriptMgr.Push(L, obj.Ranking);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasMatchWinnerNum(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasMatchWinnerNum");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasMatchWinnerNum on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasMatchWinnerNum);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MatchWinnerNum(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name MatchWinnerNum");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index MatchWinnerNum on a nil value");
				}
			}

			// The read has no side effects on the record, so scripts may call this getter as often
			// as they like.
			LuaScriptMgr.Push(L, obj.MatchWinnerNum);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasFightingNum(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasFightingNum");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasFightingNum on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasFightingNum);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightingNum(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name FightingNum");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index FightingNum on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.FightingNum);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasStateId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasStateId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasStateId on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasStateId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StateId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name StateId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index StateId on a nil value");
				}
			}

			// StateId and StateName are separate fields with separate Has flags. Either one can be
			// set without the other.
			LuaScriptMgr.Push(L, obj.StateId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasStateName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasStateName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasStateName on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasStateName);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StateName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name StateName");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index StateName on a nil value");
				}
			}

			// Pushed as is from the record. Its Has flag is HasStateName.
			LuaScriptMgr.Push(L, obj.StateName);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CompetitorActorsList(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// This getter and CompetitorActorsCount read the same repeated field, one as the list
			// object and one as its length.
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CompetitorActorsList");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CompetitorActorsList on a nil value");
				}
			}

			// The list object itself is pushed, not a Lua table, so scripts index it through its
			// .NET members.
			LuaScriptMgr.PushObject(L, obj.CompetitorActorsList);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CompetitorActorsCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name CompetitorActorsCount");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index CompetitorActorsCount on a nil value");
				}
			}

			// This gives the number of team members and is the upper bound for the index passed to
			// GetCompetitorActors.
			LuaScriptMgr.Push(L, obj.CompetitorActorsCount);
			return 1;
		}
		catch (Exception e)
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
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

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
		catch (Exception e)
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
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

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
		catch (Exception e)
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
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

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
		catch (Exception e)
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
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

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
	static int get_HasTower(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasTower");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasTower on a nil value");
				}
			}

			// For a nested message the Has flag is the reliable test. The Tower getter still
			// pushes an object when the field is unset.
			LuaScriptMgr.Push(L, obj.HasTower);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Tower(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name Tower");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index Tower on a nil value");
				}
			}

			// Tower is a nested message object. Check HasTower first to know whether it was
			// actually sent.
			LuaScriptMgr.PushObject(L, obj.Tower);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasAllFightingNum(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name HasAllFightingNum");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index HasAllFightingNum on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.HasAllFightingNum);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AllFightingNum(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name AllFightingNum");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index AllFightingNum on a nil value");
				}
			}

			// Unlike the other scalar getters, this one uses PushObject, the call also used for
			// the list and the nested message, so the value goes through the object path rather
			// than a typed Push overload.
			LuaScriptMgr.PushObject(L, obj.AllFightingNum);
			return 1;
		}
		catch (Exception e)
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
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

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

			// The value comes straight from the message's own initialization check.
			LuaScriptMgr.Push(L, obj.IsInitialized);
			return 1;
		}
		catch (Exception e)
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
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)o;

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

			// This is the encoded size in bytes that WriteTo would produce.
			LuaScriptMgr.Push(L, obj.SerializedSize);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCompetitorActors(IntPtr L)
	{
		try
		{
			// Expects exactly two arguments: the receiver and a zero-based index below
			// CompetitorActorsCount.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Scripts call this as rec:GetCompetitorActors(i). The colon syntax puts rec in slot 1
			// and i in slot 2, so the argument count is exactly 2.
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.Competitor");
			// Lua numbers are doubles, and the cast truncates toward zero, so 2.9 reads entry 2.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// Example: with CompetitorActorsCount equal to 3, the indexes 0, 1 and 2 address
			// entries. If GetCompetitorActors throws for an index outside the list, the catch
			// block records the exception and no value is pushed.
			com.norbelio.common.proto.client.CompetitorActor o = obj.GetCompetitorActors(arg0);
			// The entry is pushed as a .NET object, not converted to a Lua table.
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
			// Expects the receiver and an ICodedOutputStream. Nothing is pushed back, so the call
			// returns 0 results.
			LuaScriptMgr.CheckArgsCount(L, 2);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.Competitor");
			// GetNetObject reads slot 2 as an ICodedOutputStream. The cast gives it the static
			// type that the WriteTo overload takes.
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			// The record writes its encoded fields into the stream supplied by the caller. The
			// script owns that stream and reads the bytes from it.
			obj.WriteTo(arg0);
			// The encoded bytes are in the stream, not on the Lua stack, so the call reports 0
			// results.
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
			// Only the receiver is allowed. The hash comes from the message's own GetHashCode.
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Read through GetNetObjectSelf, so a wrong receiver fails here rather than yielding
			// null as in Equals.
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.Competitor");
			// Follows the usual .NET rule that records equal under Equals give the same hash.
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
			// The receiver is read with GetVarObject and "as", not GetNetObjectSelf, so a receiver
			// of the wrong type becomes null rather than an error.
			com.norbelio.common.proto.client.Competitor obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.Competitor;
			// Slot 2 is read with no type check, so any Lua value, including nil or a number,
			// reaches Equals.
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// A nil or non-Competitor receiver counts as equal only when the argument is also nil,
			// so Equals(nil, nil) returns true instead of raising an error.
			bool o = obj != null ? obj.Equals(arg0) : arg0 == null;
			// Example: rec:Equals(nil) calls obj.Equals(null). NetCompetitor.Equals(nil, rec)
			// returns false, because the receiver is null while arg0 is not.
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
		// lua_gettop gives the number of arguments on the stack. Called with a colon,
		// NetCompetitor:ParseFrom(x) also counts the library table, so count is 2, no branch
		// matches and the error below is raised.
		int count = LuaDLL.lua_gettop(L);

		// Overloads are tried in order and the first type check that passes wins, so a value that
		// satisfies more than one check always goes to the earlier branch. Reordering these
		// branches changes which ParseFrom overload a script reaches.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			// This cast relies on CheckTypes having matched slot 1 against ICodedInputStream just
			// above.
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor o = com.norbelio.common.proto.client.Competitor.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			// A value that is both a Stream and an ICodedInputStream never reaches this branch,
			// because the first branch takes it.
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.Competitor o = com.norbelio.common.proto.client.Competitor.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// A byte array comes from a Lua table of numbers, so each element is converted to a
			// byte before parsing.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			// Example: a Lua table of three numbers becomes a three-element byte array, which is
			// then parsed as one whole record.
			com.norbelio.common.proto.client.Competitor o = com.norbelio.common.proto.client.Competitor.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			// A ByteString is the protobuf library's immutable byte buffer. It arrives here as a
			// wrapped .NET object, not as a Lua table.
			com.norbelio.common.proto.client.Competitor o = com.norbelio.common.proto.client.Competitor.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			// The two-argument forms add an ExtensionRegistry in slot 2. Passing two types to
			// CheckTypes, starting at slot 1, checks both slots in one call.
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.Competitor o = com.norbelio.common.proto.client.Competitor.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.Competitor o = com.norbelio.common.proto.client.Competitor.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.Competitor o = com.norbelio.common.proto.client.Competitor.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			// Same table-to-bytes conversion as the one-argument byte form, with the registry
			// taken from slot 2.
			com.norbelio.common.proto.client.Competitor o = com.norbelio.common.proto.client.Competitor.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// This is reached only when no overload matched the argument count and types; scripts see
		// a Lua error naming the method.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.Competitor.ParseFrom");
		// luaL_error has already raised the Lua error. The 0 only satisfies the return type.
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
		int count = LuaDLL.lua_gettop(L);

		// Overloads here are chosen by argument count alone. A first argument that is not a Stream
		// fails inside GetNetObject rather than falling through to the error below.
		if (count == 1)
		{
			// The stream is expected to start with a length prefix; only one delimited record is
			// read from it.
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			// The overload reads one length-prefixed record from the stream. Calling it again on
			// the same stream reads the next one.
			com.norbelio.common.proto.client.Competitor o = com.norbelio.common.proto.client.Competitor.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			// Both slots go through GetNetObject with explicit types. A wrong value in either slot
			// fails at that read and is handled by the catch block below.
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.Competitor o = com.norbelio.common.proto.client.Competitor.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// Reached only with zero arguments or three or more.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.Competitor.ParseDelimitedFrom");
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
		// Unlike ParseFrom and ParseDelimitedFrom, CreateBuilder has no try/catch around its body.
		int count = LuaDLL.lua_gettop(L);

		// With no arguments this returns an empty builder. With one argument the builder starts
		// from the given record.
		if (count == 0)
		{
			// The builder is pushed as a .NET object with no fields set. Its own members are not
			// part of this library.
			com.norbelio.common.proto.client.Competitor.Builder o = com.norbelio.common.proto.client.Competitor.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1)
		{
			// Slot 1 must hold a Competitor. NetCompetitor.CreateBuilder(rec) gives a builder
			// seeded with rec's fields, much like rec:ToBuilder().
			com.norbelio.common.proto.client.Competitor arg0 = (com.norbelio.common.proto.client.Competitor)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.Competitor));
			com.norbelio.common.proto.client.Competitor.Builder o = com.norbelio.common.proto.client.Competitor.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// Two or more arguments reach this error.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.Competitor.CreateBuilder");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			// Returns a builder seeded with this record's fields, so changes go into a new record
			// and this one stays unchanged.
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Called as rec:ToBuilder(), so slot 1 holds the record and no other argument is
			// allowed.
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.Competitor");
			com.norbelio.common.proto.client.Competitor.Builder o = obj.ToBuilder();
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
			// Returns a fresh builder of the same message type. It does not copy this record's
			// fields, unlike ToBuilder.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.Competitor obj = (com.norbelio.common.proto.client.Competitor)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.Competitor");
			// Example: for a record with UserId set, ToBuilder keeps that UserId, while the
			// builder returned here starts with it unset.
			com.norbelio.common.proto.client.Competitor.Builder o = obj.CreateBuilderForType();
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
