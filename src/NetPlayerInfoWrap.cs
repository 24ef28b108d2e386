/*
 * Exposes the PlayerInfo protocol-buffer message to Lua scripts as a library named NetPlayerInfo,
 * using LuaInterface. Register builds a table of callable methods and a table of read-only
 * properties, then passes both to LuaScriptMgr.RegisterLib. Every other static method is a
 * native-callable callback: it reads arguments from the Lua stack L, calls the matching PlayerInfo
 * member, pushes any result and returns how many values it pushed. Instance members expect the
 * message at stack slot 1, while static members ignore the stack. Most callbacks catch exceptions
 * and hand them to the interpreter wrapper instead of letting them leave the callback.
 */
using System;
using LuaInterface;

public class NetPlayerInfoWrap
{
	/// <summary>
	/// The constructor does nothing. Every member that the registration tables point at is static,
	/// so registration and every script call work without an instance of this class.
	/// </summary>
	public NetPlayerInfoWrap()
	{
	}

	/// <summary>
	/// Evaluated once, when the class is first used. GetClassType pushes this same Type object on
	/// every call rather than looking the type up again.
	/// </summary>
	private static Type classType = typeof(com.norbelio.common.proto.client.PlayerInfo);

	/// <summary>
	/// Call this once for a Lua state L before any script touches NetPlayerInfo. Until it runs, the
	/// state has no library by that name and none of the callbacks below can be reached.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method table: each entry pairs the name a script calls with the callback that runs. The
		// entry named New points at a callback that only raises an error. Because of that, scripts
		// get message objects from ParseFrom, ParseDelimitedFrom or a builder, never from a
		// constructor.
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
			new LuaMethod("New", _CreateNetPlayerInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Property table of 64 entries. Each entry has a getter and a null setter, so no property
		// here can be assigned from Lua. It holds 20 field-number constants, the two
		// default-instance accessors, a Has/value pair for each of 20 message fields, and
		// IsInitialized and SerializedSize.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("UserIdFieldNumber", get_UserIdFieldNumber, null),
			new LuaField("NickNameFieldNumber", get_NickNameFieldNumber, null),
			new LuaField("NickNameCountFieldNumber", get_NickNameCountFieldNumber, null),
			new LuaField("IconFieldNumber", get_IconFieldNumber, null),
			new LuaField("IconkuangFieldNumber", get_IconkuangFieldNumber, null),
			new LuaField("LevelFieldNumber", get_LevelFieldNumber, null),
			new LuaField("ExpFieldNumber", get_ExpFieldNumber, null),
			new LuaField("RmbFieldNumber", get_RmbFieldNumber, null),
			new LuaField("GoldFieldNumber", get_GoldFieldNumber, null),
			new LuaField("PvpPointFieldNumber", get_PvpPointFieldNumber, null),
			new LuaField("CompetitionGoldFieldNumber", get_CompetitionGoldFieldNumber, null),
			new LuaField("CompetitionMaxRankingFieldNumber", get_CompetitionMaxRankingFieldNumber, null),
			new LuaField("BecomeGoldFieldNumber", get_BecomeGoldFieldNumber, null),
			new LuaField("GodGoldFieldNumber", get_GodGoldFieldNumber, null),
			new LuaField("DemonTowerGoldFieldNumber", get_DemonTowerGoldFieldNumber, null),
			new LuaField("GuildIdFieldNumber", get_GuildIdFieldNumber, null),
			new LuaField("GuildNameFieldNumber", get_GuildNameFieldNumber, null),
			new LuaField("HistoryMaxTowerPointFieldNumber", get_HistoryMaxTowerPointFieldNumber, null),
			new LuaField("HistoryMaxTowerLayerFieldNumber", get_HistoryMaxTowerLayerFieldNumber, null),
			new LuaField("DayConsumeRmbFieldNumber", get_DayConsumeRmbFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasUserId", get_HasUserId, null),
			new LuaField("UserId", get_UserId, null),
			new LuaField("HasNickName", get_HasNickName, null),
			new LuaField("NickName", get_NickName, null),
			new LuaField("HasNickNameCount", get_HasNickNameCount, null),
			new LuaField("NickNameCount", get_NickNameCount, null),
			new LuaField("HasIcon", get_HasIcon, null),
			new LuaField("Icon", get_Icon, null),
			new LuaField("HasIconkuang", get_HasIconkuang, null),
			new LuaField("Iconkuang", get_Iconkuang, null),
			new LuaField("HasLevel", get_HasLevel, null),
			new LuaField("Level", get_Level, null),
			new LuaField("HasExp", get_HasExp, null),
			new LuaField("Exp", get_Exp, null),
			new LuaField("HasRmb", get_HasRmb, null),
			new LuaField("Rmb", get_Rmb, null),
			new LuaField("HasGold", get_HasGold, null),
			new LuaField("Gold", get_Gold, null),
			new LuaField("HasPvpPoint", get_HasPvpPoint, null),
			new LuaField("PvpPoint", get_PvpPoint, null),
			new LuaField("HasCompetitionGold", get_HasCompetitionGold, null),
			new LuaField("CompetitionGold", get_CompetitionGold, null),
			new LuaField("HasCompetitionMaxRanking", get_HasCompetitionMaxRanking, null),
			new LuaField("CompetitionMaxRanking", get_CompetitionMaxRanking, null),
			new LuaField("HasBecomeGold", get_HasBecomeGold, null),
			new LuaField("BecomeGold", get_BecomeGold, null),
			new LuaField("HasGodGold", get_HasGodGold, null),
			new LuaField("GodGold", get_GodGold, null),
			new LuaField("HasDemonTowerGold", get_HasDemonTowerGold, null),
			new LuaField("DemonTowerGold", get_DemonTowerGold, null),
			new LuaField("HasGuildId", get_HasGuildId, null),
			new LuaField("GuildId", get_GuildId, null),
			new LuaField("HasGuildName", get_HasGuildName, null),
			new LuaField("GuildName", get_GuildName, null),
			new LuaField("HasHistoryMaxTowerPoint", get_HasHistoryMaxTowerPoint, null),
			new LuaField("HistoryMaxTowerPoint", get_HistoryMaxTowerPoint, null),
			new LuaField("HasHistoryMaxTowerLayer", get_HasHistoryMaxTowerLayer, null),
			new LuaField("HistoryMaxTowerLayer", get_HistoryMaxTowerLayer, null),
			new LuaField("HasDayConsumeRmb", get_HasDayConsumeRmb, null),
			new LuaField("DayConsumeRmb", get_DayConsumeRmb, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// Registers the method table and the property table under the global name NetPlayerInfo
		// for the PlayerInfo type. It also passes GeneratedMessageLite<PlayerInfo,
		// PlayerInfo.Builder> as the base type argument.
		LuaScriptMgr.RegisterLib(L, "NetPlayerInfo", typeof(com.norbelio.common.proto.client.PlayerInfo), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.PlayerInfo, com.norbelio.common.proto.client.PlayerInfo.Builder>));
	}

	/// <summary>
	/// Bound to NetPlayerInfo.New. It raises a Lua error on every call and pushes nothing. A script
	/// that needs a fresh message should start from CreateBuilder and build the message from there.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNetPlayerInfo(IntPtr L)
	{
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.PlayerInfo class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Takes no arguments and returns exactly one value, the Type cached in classType. Repeated
	/// calls push the same Type object each time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// The field-number getters are static: each ignores whatever is on the stack, pushes one fixed
	/// integer and returns 1. The integer is the protobuf tag of the field, so UserIdFieldNumber
	/// yields 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserIdFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 1);
			return 1;
		}
		catch(Exception e)
		{
			// Catch pattern shared by most callbacks. The exception goes to the interpreter
			// wrapper through SetPendingException, and the callback reports 0 return values. The
			// managed exception therefore does not propagate out of a method that native Lua code
			// called.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NickNameFieldNumber(IntPtr L)
	{
		try
		{
			// NickName is tag 2. These constants are written as literals, so if the message
			// definition renumbers a field, the matching getter here must change with it.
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
	static int get_NickNameCountFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 3, directly after NickName.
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
	static int get_IconFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 4 for Icon. The value comes only from this literal and is not read from the
			// PlayerInfo type at run time.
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
	static int get_IconkuangFieldNumber(IntPtr L)
	{
		try
		{
			// Iconkuang is tag 5, the last of the consecutive run from 1 to 5.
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
	static int get_LevelFieldNumber(IntPtr L)
	{
		try
		{
			// Level jumps to 8. No getter in this class returns 6 or 7, so Lua cannot obtain those
			// tags through NetPlayerInfo.
			LuaScriptMgr.Push(L, 8);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ExpFieldNumber(IntPtr L)
	{
		try
		{
			// Exp is tag 9, continuing directly from Level.
			LuaScriptMgr.Push(L, 9);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RmbFieldNumber(IntPtr L)
	{
		try
		{
			// Rmb is tag 10.
			LuaScriptMgr.Push(L, 10);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GoldFieldNumber(IntPtr L)
	{
		try
		{
			// Gold is tag 11.
			LuaScriptMgr.Push(L, 11);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PvpPointFieldNumber(IntPtr L)
	{
		try
		{
			// PvpPoint is tag 12. The next getter, for CompetitionGold, returns 14, so no constant
			// here yields 13.
			LuaScriptMgr.Push(L, 12);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CompetitionGoldFieldNumber(IntPtr L)
	{
		try
		{
			// CompetitionGold is tag 14.
			LuaScriptMgr.Push(L, 14);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CompetitionMaxRankingFieldNumber(IntPtr L)
	{
		try
		{
			// CompetitionMaxRanking is tag 15.
			LuaScriptMgr.Push(L, 15);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BecomeGoldFieldNumber(IntPtr L)
	{
		try
		{
			// BecomeGold is tag 16.
			LuaScriptMgr.Push(L, 16);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GodGoldFieldNumber(IntPtr L)
	{
		try
		{
			// GodGold is tag 17.
			LuaScriptMgr.Push(L, 17);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DemonTowerGoldFieldNumber(IntPtr L)
	{
		try
		{
			// DemonTowerGold is tag 18. The next constant is 20 for GuildId, so no getter here
			// returns 19.
			LuaScriptMgr.Push(L, 18);
			return 1;
		}
		catch(Exception e)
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
			// GuildId is tag 20.
			LuaScriptMgr.Push(L, 20);
			return 1;
		}
		catch(Exception e)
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
			// GuildName is tag 21, one above GuildId.
			LuaScriptMgr.Push(L, 21);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HistoryMaxTowerPointFieldNumber(IntPtr L)
	{
		try
		{
			// HistoryMaxTowerPoint is tag 22.
			LuaScriptMgr.Push(L, 22);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HistoryMaxTowerLayerFieldNumber(IntPtr L)
	{
		try
		{
			// HistoryMaxTowerLayer is tag 23.
			LuaScriptMgr.Push(L, 23);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DayConsumeRmbFieldNumber(IntPtr L)
	{
		try
		{
			// DayConsumeRmb is tag 24, the highest field number the table exposes.
			LuaScriptMgr.Push(L, 24);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Static getter that ignores the stack and pushes the shared PlayerInfo.DefaultInstance as an
	/// object. That instance has no fields set, so its Has getters report false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultInstance(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.PlayerInfo.DefaultInstance);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// DefaultInstanceForType and every getter after it are instance getters that read their target
	/// from slot 1. The cast is a direct cast, not an as test. A slot-1 object of another .NET type
	/// therefore throws InvalidCastException and takes the catch path, while only a null target
	/// reaches the error branch below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultInstanceForType(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			// A null target yields one of two Lua errors, chosen by the Lua type at slot 1. A
			// table gets the unknown-member message; nil or any other non-table gets the nil-index
			// message.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name DefaultInstanceForType");
				else
					LuaDLL.luaL_error(L, "attempt to index DefaultInstanceForType on a nil value");
			}

				// For a valid target, this pushes the message's DefaultInstanceForType through
				// PushObject. It is the per-instance counterpart of the static DefaultInstance
				// property.
				LuaScriptMgr.PushObject(L, obj.DefaultInstanceForType);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Each Has getter pushes a bool that is true only when the field was set on this message. Pair
	/// it with the value getter to tell an explicitly stored default value from an absent field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasUserId(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasUserId");
				else
					LuaDLL.luaL_error(L, "attempt to index HasUserId on a nil value");
			}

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
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name UserId");
				else
					LuaDLL.luaL_error(L, "attempt to index UserId on a nil value");
			}

				// Pushes the stored UserId. When HasUserId is false, this is the field's default
				// value, so a script has to check HasUserId to tell whether the field was ever
				// set.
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
	static int get_HasNickName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasNickName");
				else
					LuaDLL.luaL_error(L, "attempt to index HasNickName on a nil value");
			}

				// Same slot-1 checks as the UserId pair. It pushes whether NickName is present on
				// this message.
				LuaScriptMgr.Push(L, obj.HasNickName);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NickName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name NickName");
				else
					LuaDLL.luaL_error(L, "attempt to index NickName on a nil value");
			}

				// The value side of the NickName pair. It yields the field's default when
				// HasNickName is false.
				LuaScriptMgr.Push(L, obj.NickName);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasNickNameCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasNickNameCount");
				else
					LuaDLL.luaL_error(L, "attempt to index HasNickNameCount on a nil value");
			}

				// Presence flag for NickNameCount. It is read independently of the NickName flag,
				// so either field can be set without the other.
				LuaScriptMgr.Push(L, obj.HasNickNameCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NickNameCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name NickNameCount");
				else
					LuaDLL.luaL_error(L, "attempt to index NickNameCount on a nil value");
			}

				// Pushes NickNameCount, or the field default when HasNickNameCount is false.
				LuaScriptMgr.Push(L, obj.NickNameCount);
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
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasIcon");
				else
					LuaDLL.luaL_error(L, "attempt to index HasIcon on a nil value");
			}

				// Presence flag for Icon. A target that is nil in Lua fails the null check before
				// this line runs.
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
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Icon");
				else
					LuaDLL.luaL_error(L, "attempt to index Icon on a nil value");
			}

				// Pushes Icon. Reading it on DefaultInstance returns the default, and HasIcon
				// reports false there.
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
	static int get_HasIconkuang(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasIconkuang");
				else
					LuaDLL.luaL_error(L, "attempt to index HasIconkuang on a nil value");
			}

				// Presence flag for Iconkuang, checked through the same slot-1 target as the other
				// fields.
				LuaScriptMgr.Push(L, obj.HasIconkuang);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Iconkuang(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Iconkuang");
				else
					LuaDLL.luaL_error(L, "attempt to index Iconkuang on a nil value");
			}

				// Pushes Iconkuang, or the field default when HasIconkuang is false.
				LuaScriptMgr.Push(L, obj.Iconkuang);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasLevel");
				else
					LuaDLL.luaL_error(L, "attempt to index HasLevel on a nil value");
			}

				// Presence flag for Level. Use it to distinguish an unset Level from one
				// explicitly set to the default.
				LuaScriptMgr.Push(L, obj.HasLevel);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Level");
				else
					LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
			}

				// Pushes Level. This getter never reports presence itself; that comes only from
				// HasLevel.
				LuaScriptMgr.Push(L, obj.Level);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasExp(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasExp");
				else
					LuaDLL.luaL_error(L, "attempt to index HasExp on a nil value");
			}

				// Presence flag for Exp.
				LuaScriptMgr.Push(L, obj.HasExp);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Exp(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Exp");
				else
					LuaDLL.luaL_error(L, "attempt to index Exp on a nil value");
			}

				// Pushes Exp, or the default value if HasExp is false.
				LuaScriptMgr.Push(L, obj.Exp);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasRmb(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasRmb");
				else
					LuaDLL.luaL_error(L, "attempt to index HasRmb on a nil value");
			}

				// Presence flag for Rmb. Like every Has getter, it only reads the message and does
				// not modify it.
				LuaScriptMgr.Push(L, obj.HasRmb);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Rmb(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Rmb");
				else
					LuaDLL.luaL_error(L, "attempt to index Rmb on a nil value");
			}

				// Pushes Rmb, or the field default when HasRmb is false.
				LuaScriptMgr.Push(L, obj.Rmb);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasGold(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasGold");
				else
					LuaDLL.luaL_error(L, "attempt to index HasGold on a nil value");
			}

				// Presence flag for Gold.
				LuaScriptMgr.Push(L, obj.HasGold);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Gold(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Gold");
				else
					LuaDLL.luaL_error(L, "attempt to index Gold on a nil value");
			}

				// Pushes Gold, or the field default when HasGold is false.
				LuaScriptMgr.Push(L, obj.Gold);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasPvpPoint(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasPvpPoint");
				else
					LuaDLL.luaL_error(L, "attempt to index HasPvpPoint on a nil value");
			}

				// Presence flag for PvpPoint.
				LuaScriptMgr.Push(L, obj.HasPvpPoint);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PvpPoint(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PvpPoint");
				else
					LuaDLL.luaL_error(L, "attempt to index PvpPoint on a nil value");
			}

				// Pushes PvpPoint, or the field default when HasPvpPoint is false.
				LuaScriptMgr.Push(L, obj.PvpPoint);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasCompetitionGold(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasCompetitionGold");
				else
					LuaDLL.luaL_error(L, "attempt to index HasCompetitionGold on a nil value");
			}

				// Presence flag for CompetitionGold.
				LuaScriptMgr.Push(L, obj.HasCompetitionGold);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CompetitionGold(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name CompetitionGold");
				else
					LuaDLL.luaL_error(L, "attempt to index CompetitionGold on a nil value");
			}

				// Pushes CompetitionGold, or the field default when HasCompetitionGold is false.
				LuaScriptMgr.Push(L, obj.CompetitionGold);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasCompetitionMaxRanking(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasCompetitionMaxRanking");
				else
					LuaDLL.luaL_error(L, "attempt to index HasCompetitionMaxRanking on a nil value");
			}

				// Presence flag for CompetitionMaxRanking.
				LuaScriptMgr.Push(L, obj.HasCompetitionMaxRanking);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CompetitionMaxRanking(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name CompetitionMaxRanking");
				else
					LuaDLL.luaL_error(L, "attempt to index CompetitionMaxRanking on a nil value");
			}

				// Pushes CompetitionMaxRanking, or the field default when HasCompetitionMaxRanking
				// is false.
				LuaScriptMgr.Push(L, obj.CompetitionMaxRanking);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasBecomeGold(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasBecomeGold");
				else
					LuaDLL.luaL_error(L, "attempt to index HasBecomeGold on a nil value");
			}

				// Presence flag for BecomeGold.
				LuaScriptMgr.Push(L, obj.HasBecomeGold);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BecomeGold(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name BecomeGold");
				else
					LuaDLL.luaL_error(L, "attempt to index BecomeGold on a nil value");
			}

				// Pushes BecomeGold, or the field default when HasBecomeGold is false.
				LuaScriptMgr.Push(L, obj.BecomeGold);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasGodGold(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasGodGold");
				else
					LuaDLL.luaL_error(L, "attempt to index HasGodGold on a nil value");
			}

				// Presence flag for GodGold.
				LuaScriptMgr.Push(L, obj.HasGodGold);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GodGold(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name GodGold");
				else
					LuaDLL.luaL_error(L, "attempt to index GodGold on a nil value");
			}

				// Pushes GodGold, or the field default when HasGodGold is false.
				LuaScriptMgr.Push(L, obj.GodGold);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasDemonTowerGold(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasDemonTowerGold");
				else
					LuaDLL.luaL_error(L, "attempt to index HasDemonTowerGold on a nil value");
			}

				// Presence flag for DemonTowerGold.
				LuaScriptMgr.Push(L, obj.HasDemonTowerGold);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DemonTowerGold(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name DemonTowerGold");
				else
					LuaDLL.luaL_error(L, "attempt to index DemonTowerGold on a nil value");
			}

				// Pushes DemonTowerGold, or the field default when HasDemonTowerGold is false.
				LuaScriptMgr.Push(L, obj.DemonTowerGold);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasGuildId(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasGuildId");
				else
					LuaDLL.luaL_error(L, "attempt to index HasGuildId on a nil value");
			}

				// Presence flag for GuildId. It is tracked separately from GuildName, so a message
				// can carry one without the other.
				LuaScriptMgr.Push(L, obj.HasGuildId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GuildId(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name GuildId");
				else
					LuaDLL.luaL_error(L, "attempt to index GuildId on a nil value");
			}

				// Pushes GuildId, or the field default when HasGuildId is false.
				LuaScriptMgr.Push(L, obj.GuildId);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasGuildName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasGuildName");
				else
					LuaDLL.luaL_error(L, "attempt to index HasGuildName on a nil value");
			}

				// Presence flag for GuildName.
				LuaScriptMgr.Push(L, obj.HasGuildName);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GuildName(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name GuildName");
				else
					LuaDLL.luaL_error(L, "attempt to index GuildName on a nil value");
			}

				// Pushes GuildName, or the field default when HasGuildName is false.
				LuaScriptMgr.Push(L, obj.GuildName);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasHistoryMaxTowerPoint(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasHistoryMaxTowerPoint");
				else
					LuaDLL.luaL_error(L, "attempt to index HasHistoryMaxTowerPoint on a nil value");
			}

				// Presence flag for HistoryMaxTowerPoint.
				LuaScriptMgr.Push(L, obj.HasHistoryMaxTowerPoint);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HistoryMaxTowerPoint(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HistoryMaxTowerPoint");
				else
					LuaDLL.luaL_error(L, "attempt to index HistoryMaxTowerPoint on a nil value");
			}

				// Pushes HistoryMaxTowerPoint, or the field default when HasHistoryMaxTowerPoint
				// is false.
				LuaScriptMgr.Push(L, obj.HistoryMaxTowerPoint);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasHistoryMaxTowerLayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasHistoryMaxTowerLayer");
				else
					LuaDLL.luaL_error(L, "attempt to index HasHistoryMaxTowerLayer on a nil value");
			}

				// Presence flag for HistoryMaxTowerLayer.
				LuaScriptMgr.Push(L, obj.HasHistoryMaxTowerLayer);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HistoryMaxTowerLayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HistoryMaxTowerLayer");
				else
					LuaDLL.luaL_error(L, "attempt to index HistoryMaxTowerLayer on a nil value");
			}

				// Pushes HistoryMaxTowerLayer, or the field default when HasHistoryMaxTowerLayer
				// is false.
				LuaScriptMgr.Push(L, obj.HistoryMaxTowerLayer);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasDayConsumeRmb(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasDayConsumeRmb");
				else
					LuaDLL.luaL_error(L, "attempt to index HasDayConsumeRmb on a nil value");
			}

				// Presence flag for DayConsumeRmb, the last Has getter in the table.
				LuaScriptMgr.Push(L, obj.HasDayConsumeRmb);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DayConsumeRmb(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name DayConsumeRmb");
				else
					LuaDLL.luaL_error(L, "attempt to index DayConsumeRmb on a nil value");
			}

				// Pushes DayConsumeRmb, or the field default when HasDayConsumeRmb is false.
				LuaScriptMgr.Push(L, obj.DayConsumeRmb);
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
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name IsInitialized");
				else
					LuaDLL.luaL_error(L, "attempt to index IsInitialized on a nil value");
			}

				// Pushes the message's own IsInitialized result as a bool. It uses the same slot-1
				// checks as the field getters.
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
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name SerializedSize");
				else
					LuaDLL.luaL_error(L, "attempt to index SerializedSize on a nil value");
			}

				// Pushes SerializedSize, the number of bytes the message reports for its encoded
				// form, as written by WriteTo.
				LuaScriptMgr.Push(L, obj.SerializedSize);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Lua signature is WriteTo(self, stream) with exactly two arguments. Self is fetched with a
	/// type check against the PlayerInfo name, and the stream must be an ICodedOutputStream. The
	/// message is written with no length prefix and nothing is pushed, so the call returns 0 values
	/// whether it succeeds or fails.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteTo(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.PlayerInfo");
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			obj.WriteTo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// This static overload takes an IntPtr, which is the one that matches LuaCSFunction in the
	/// method table, so scripts reach it rather than object.GetHashCode. It checks for exactly one
	/// argument, calls the message's own GetHashCode and pushes the int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.PlayerInfo");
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

	/// <summary>
	/// Takes exactly two arguments, fetched untyped. Slot 1 goes through an as test, so a
	/// non-PlayerInfo becomes null instead of throwing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			com.norbelio.common.proto.client.PlayerInfo obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.PlayerInfo;
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// With a null left side, the result is true only if the right side is also null. For
			// example, Equals(nil, nil) gives true and Equals(nil, msg) gives false. Otherwise
			// PlayerInfo.Equals decides.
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

	/// <summary>
	/// Static overload dispatcher for ParseFrom. It picks an overload by argument count, then by
	/// the .NET types at slots 1 and 2, testing branches in the order written. A value matching
	/// several types takes the first matching branch, and each success pushes the parsed message
	/// and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseFrom(IntPtr L)
	{
		try
		{
		// The number of arguments the script passed. All overload selection keys on this value
		// first.
		int count = LuaDLL.lua_gettop(L);

		// ICodedInputStream is tested before Stream, so an object matching both interfaces is
		// parsed through the coded-stream overload.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo o = com.norbelio.common.proto.client.PlayerInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo o = com.norbelio.common.proto.client.PlayerInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// The byte array is read with GetArrayNumber<byte> rather than the plain object fetch
			// used by the other branches.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			com.norbelio.common.proto.client.PlayerInfo o = com.norbelio.common.proto.client.PlayerInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.PlayerInfo o = com.norbelio.common.proto.client.PlayerInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			// When CheckTypes is given two types, it tests slots 1 and 2 in turn. Here slot 1 is
			// the input and slot 2 the ExtensionRegistry passed to the overload.
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.PlayerInfo o = com.norbelio.common.proto.client.PlayerInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.PlayerInfo o = com.norbelio.common.proto.client.PlayerInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			// In the two-argument forms, ByteString is tested before byte[], the reverse of the
			// one-argument order. The overload each type reaches is still the matching one.
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.PlayerInfo o = com.norbelio.common.proto.client.PlayerInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.PlayerInfo o = com.norbelio.common.proto.client.PlayerInfo.ParseFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Reached for zero arguments, three or more, or unmatched types, such as a single Lua
			// number. It raises a Lua error, and no message is pushed.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.PlayerInfo.ParseFrom");
		}
		return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Reads one length-prefixed message from a Stream. It selects only by argument count: one
	/// argument means stream only, two means stream plus ExtensionRegistry. Both are fetched with
	/// typed GetNetObject calls instead of being tested in advance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ParseDelimitedFrom(IntPtr L)
	{
		try
		{
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			com.norbelio.common.proto.client.PlayerInfo o = com.norbelio.common.proto.client.PlayerInfo.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.PlayerInfo o = com.norbelio.common.proto.client.PlayerInfo.ParseDelimitedFrom(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			// Any count other than 1 or 2 raises this Lua error and returns 0 values.
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.PlayerInfo.ParseDelimitedFrom");
		}
		return 0;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// With no arguments it returns an empty builder. With one PlayerInfo argument it returns a
	/// builder that starts from that message's field values. Two or more arguments raise a Lua
	/// error. This callback has no catch block around these calls.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateBuilder(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			com.norbelio.common.proto.client.PlayerInfo.Builder o = com.norbelio.common.proto.client.PlayerInfo.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1)
		{
			// A typed fetch, so slot 1 must hold a PlayerInfo for the seeded builder form.
			com.norbelio.common.proto.client.PlayerInfo arg0 = (com.norbelio.common.proto.client.PlayerInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.PlayerInfo));
			com.norbelio.common.proto.client.PlayerInfo.Builder o = com.norbelio.common.proto.client.PlayerInfo.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.PlayerInfo.CreateBuilder");
		}
		return 0;
	}

	/// <summary>
	/// Takes exactly one argument, the message to copy into a new builder. Edits made through that
	/// builder do not change the message it came from.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.PlayerInfo");
			com.norbelio.common.proto.client.PlayerInfo.Builder o = obj.ToBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// Takes exactly one argument. It returns a builder for the same message type, started empty
	/// whatever fields the given instance holds, unlike ToBuilder, which copies them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateBuilderForType(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.PlayerInfo obj = (com.norbelio.common.proto.client.PlayerInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.PlayerInfo");
			com.norbelio.common.proto.client.PlayerInfo.Builder o = obj.CreateBuilderForType();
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
