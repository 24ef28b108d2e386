/*
 * Publishes the OwnedCardInfo protocol buffer message to Lua as the global library
 * NetOwnedCardInfo, so scripts can read its fields, parse it from bytes or streams, write it out
 * and obtain builders. Register must run on a Lua state first; it hands a method table and a
 * read-only property table to LuaScriptMgr.RegisterLib. A typical callback takes its receiver or
 * arguments from the Lua stack, calls the matching message member, pushes the result and returns
 * how many values it pushed. Script misuse raises a Lua error, while most callbacks park C#
 * exceptions with SetPendingException. Nothing here changes a message; new values come from
 * builders.
 */
using System;
using LuaInterface;

/// <summary>
/// All members are static. Callbacks find the message on the Lua stack each time they run, so apart
/// from classType the class holds no state between calls, and the same callbacks serve every
/// message value and every script.
/// </summary>
public class NetOwnedCardInfoWrap
{
	/// <summary>
	/// Called once per Lua state to publish the type as the global library "NetOwnedCardInfo".
	/// Every name in the two tables below becomes a Lua-visible member, so renaming an entry
	/// changes the script API even if the C# method keeps its name.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Callable members. Instance methods such as WriteTo, GetHashCode, ToBuilder and
		// GetOwnedCardInfoHpMp read the message from stack slot 1, so scripts must call them with
		// colon syntax. ParseFrom, ParseDelimitedFrom and CreateBuilder are static and read their
		// arguments from slot 1.
		LuaMethod[] regs = new LuaMethod[]
		{	
			new LuaMethod("GetOwnedCardInfoHpMp", GetOwnedCardInfoHpMp),
			new LuaMethod("WriteTo", WriteTo),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("Equals", Equals),
			new LuaMethod("ParseFrom", ParseFrom),
			new LuaMethod("ParseDelimitedFrom", ParseDelimitedFrom),
			new LuaMethod("CreateBuilder", CreateBuilder),
			new LuaMethod("ToBuilder", ToBuilder),
			new LuaMethod("CreateBuilderForType", CreateBuilderForType),
			new LuaMethod("New", _CreateNetOwnedCardInfo),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each entry pairs a Lua-visible name with a getter and passes null as the setter, so none
		// of these members can be assigned through this binding; a changed value has to be
		// produced through a builder. The list starts with the tag-number constants, then the two
		// default-instance properties, then Has/value pairs in tag order, and ends with the HpMp
		// list and count, the status fields, IsInitialized and SerializedSize.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("IdFieldNumber", get_IdFieldNumber, null),
			new LuaField("UserIdFieldNumber", get_UserIdFieldNumber, null),
			new LuaField("ActorIdFieldNumber", get_ActorIdFieldNumber, null),
			new LuaField("LevelFieldNumber", get_LevelFieldNumber, null),
			new LuaField("ExpFieldNumber", get_ExpFieldNumber, null),
			new LuaField("Skill1LevelFieldNumber", get_Skill1LevelFieldNumber, null),
			new LuaField("Skill2LevelFieldNumber", get_Skill2LevelFieldNumber, null),
			new LuaField("Skill3LevelFieldNumber", get_Skill3LevelFieldNumber, null),
			new LuaField("Skill4LevelFieldNumber", get_Skill4LevelFieldNumber, null),
			new LuaField("Skill5LevelFieldNumber", get_Skill5LevelFieldNumber, null),
			new LuaField("FightNumFieldNumber", get_FightNumFieldNumber, null),
			new LuaField("StarFieldNumber", get_StarFieldNumber, null),
			new LuaField("QualityFieldNumber", get_QualityFieldNumber, null),
			new LuaField("StrFieldNumber", get_StrFieldNumber, null),
			new LuaField("StrOffsetFieldNumber", get_StrOffsetFieldNumber, null),
			new LuaField("DexFieldNumber", get_DexFieldNumber, null),
			new LuaField("DexOffsetFieldNumber", get_DexOffsetFieldNumber, null),
			new LuaField("IntFieldNumber", get_IntFieldNumber, null),
			new LuaField("IntOffsetFieldNumber", get_IntOffsetFieldNumber, null),
			new LuaField("BloodFieldNumber", get_BloodFieldNumber, null),
			new LuaField("BloodOffsetFieldNumber", get_BloodOffsetFieldNumber, null),
			new LuaField("PhysicalAttackFieldNumber", get_PhysicalAttackFieldNumber, null),
			new LuaField("PhysicalAttackOffsetFieldNumber", get_PhysicalAttackOffsetFieldNumber, null),
			new LuaField("MagicAttackFieldNumber", get_MagicAttackFieldNumber, null),
			new LuaField("MagicAttackOffsetFieldNumber", get_MagicAttackOffsetFieldNumber, null),
			new LuaField("PhysicalDefenceFieldNumber", get_PhysicalDefenceFieldNumber, null),
			new LuaField("PhysicalDefenceOffsetFieldNumber", get_PhysicalDefenceOffsetFieldNumber, null),
			new LuaField("MagicDefenceFieldNumber", get_MagicDefenceFieldNumber, null),
			new LuaField("MagicDefenceOffsetFieldNumber", get_MagicDefenceOffsetFieldNumber, null),
			new LuaField("PhysicalCriticalFieldNumber", get_PhysicalCriticalFieldNumber, null),
			new LuaField("PhysicalCriticalOffsetFieldNumber", get_PhysicalCriticalOffsetFieldNumber, null),
			new LuaField("MagicCriticalFieldNumber", get_MagicCriticalFieldNumber, null),
			new LuaField("MagicCriticaloffsetFieldNumber", get_MagicCriticaloffsetFieldNumber, null),
			new LuaField("PhysicalPenetrateFieldNumber", get_PhysicalPenetrateFieldNumber, null),
			new LuaField("PhysicalPenetrateoffsetFieldNumber", get_PhysicalPenetrateoffsetFieldNumber, null),
			new LuaField("MagicPenetrateFieldNumber", get_MagicPenetrateFieldNumber, null),
			new LuaField("MagicPenetrateOffsetFieldNumber", get_MagicPenetrateOffsetFieldNumber, null),
			new LuaField("PhysicalStealLifeFieldNumber", get_PhysicalStealLifeFieldNumber, null),
			new LuaField("PhysicalStealLifeOffsetFieldNumber", get_PhysicalStealLifeOffsetFieldNumber, null),
			new LuaField("MagicStealLifeFieldNumber", get_MagicStealLifeFieldNumber, null),
			new LuaField("MagicStealLifeOffsetFieldNumber", get_MagicStealLifeOffsetFieldNumber, null),
			new LuaField("SpeedFieldNumber", get_SpeedFieldNumber, null),
			new LuaField("SpeedOffsetFieldNumber", get_SpeedOffsetFieldNumber, null),
			new LuaField("RecoverBloodFieldNumber", get_RecoverBloodFieldNumber, null),
			new LuaField("RecoverBloodOffsetFieldNumber", get_RecoverBloodOffsetFieldNumber, null),
			new LuaField("RecoverAngerFieldNumber", get_RecoverAngerFieldNumber, null),
			new LuaField("RecoverAngerOffsetFieldNumber", get_RecoverAngerOffsetFieldNumber, null),
			new LuaField("PhysicalOffFieldNumber", get_PhysicalOffFieldNumber, null),
			new LuaField("PhysicalOffOffsetFieldNumber", get_PhysicalOffOffsetFieldNumber, null),
			new LuaField("MagicOffFieldNumber", get_MagicOffFieldNumber, null),
			new LuaField("MagicOffOffsetFieldNumber", get_MagicOffOffsetFieldNumber, null),
			new LuaField("EquipedItemSeqFieldNumber", get_EquipedItemSeqFieldNumber, null),
			new LuaField("OwnedCardInfoHpMpFieldNumber", get_OwnedCardInfoHpMpFieldNumber, null),
			new LuaField("IsMercenaryFieldNumber", get_IsMercenaryFieldNumber, null),
			new LuaField("PayGoldFieldNumber", get_PayGoldFieldNumber, null),
			new LuaField("OwnerNameFieldNumber", get_OwnerNameFieldNumber, null),
			new LuaField("HaveMercenaryFieldNumber", get_HaveMercenaryFieldNumber, null),
			new LuaField("IsFreezeFieldNumber", get_IsFreezeFieldNumber, null),
			new LuaField("DefaultInstance", get_DefaultInstance, null),
			new LuaField("DefaultInstanceForType", get_DefaultInstanceForType, null),
			new LuaField("HasId", get_HasId, null),
			new LuaField("Id", get_Id, null),
			new LuaField("HasUserId", get_HasUserId, null),
			new LuaField("UserId", get_UserId, null),
			new LuaField("HasActorId", get_HasActorId, null),
			new LuaField("ActorId", get_ActorId, null),
			new LuaField("HasLevel", get_HasLevel, null),
			new LuaField("Level", get_Level, null),
			new LuaField("HasExp", get_HasExp, null),
			new LuaField("Exp", get_Exp, null),
			new LuaField("HasSkill1Level", get_HasSkill1Level, null),
			new LuaField("Skill1Level", get_Skill1Level, null),
			new LuaField("HasSkill2Level", get_HasSkill2Level, null),
			new LuaField("Skill2Level", get_Skill2Level, null),
			new LuaField("HasSkill3Level", get_HasSkill3Level, null),
			new LuaField("Skill3Level", get_Skill3Level, null),
			new LuaField("HasSkill4Level", get_HasSkill4Level, null),
			new LuaField("Skill4Level", get_Skill4Level, null),
			new LuaField("HasSkill5Level", get_HasSkill5Level, null),
			new LuaField("Skill5Level", get_Skill5Level, null),
			new LuaField("HasFightNum", get_HasFightNum, null),
			new LuaField("FightNum", get_FightNum, null),
			new LuaField("HasStar", get_HasStar, null),
			new LuaField("Star", get_Star, null),
			new LuaField("HasQuality", get_HasQuality, null),
			new LuaField("Quality", get_Quality, null),
			new LuaField("HasStr", get_HasStr, null),
			new LuaField("Str", get_Str, null),
			new LuaField("HasStrOffset", get_HasStrOffset, null),
			new LuaField("StrOffset", get_StrOffset, null),
			new LuaField("HasDex", get_HasDex, null),
			new LuaField("Dex", get_Dex, null),
			new LuaField("HasDexOffset", get_HasDexOffset, null),
			new LuaField("DexOffset", get_DexOffset, null),
			new LuaField("HasInt", get_HasInt, null),
			new LuaField("Int", get_Int, null),
			new LuaField("HasIntOffset", get_HasIntOffset, null),
			new LuaField("IntOffset", get_IntOffset, null),
			new LuaField("HasBlood", get_HasBlood, null),
			new LuaField("Blood", get_Blood, null),
			new LuaField("HasBloodOffset", get_HasBloodOffset, null),
			new LuaField("BloodOffset", get_BloodOffset, null),
			new LuaField("HasPhysicalAttack", get_HasPhysicalAttack, null),
			new LuaField("PhysicalAttack", get_PhysicalAttack, null),
			new LuaField("HasPhysicalAttackOffset", get_HasPhysicalAttackOffset, null),
			new LuaField("PhysicalAttackOffset", get_PhysicalAttackOffset, null),
			new LuaField("HasMagicAttack", get_HasMagicAttack, null),
			new LuaField("MagicAttack", get_MagicAttack, null),
			new LuaField("HasMagicAttackOffset", get_HasMagicAttackOffset, null),
			new LuaField("MagicAttackOffset", get_MagicAttackOffset, null),
			new LuaField("HasPhysicalDefence", get_HasPhysicalDefence, null),
			new LuaField("PhysicalDefence", get_PhysicalDefence, null),
			new LuaField("HasPhysicalDefenceOffset", get_HasPhysicalDefenceOffset, null),
			new LuaField("PhysicalDefenceOffset", get_PhysicalDefenceOffset, null),
			new LuaField("HasMagicDefence", get_HasMagicDefence, null),
			new LuaField("MagicDefence", get_MagicDefence, null),
			new LuaField("HasMagicDefenceOffset", get_HasMagicDefenceOffset, null),
			new LuaField("MagicDefenceOffset", get_MagicDefenceOffset, null),
			new LuaField("HasPhysicalCritical", get_HasPhysicalCritical, null),
			new LuaField("PhysicalCritical", get_PhysicalCritical, null),
			new LuaField("HasPhysicalCriticalOffset", get_HasPhysicalCriticalOffset, null),
			new LuaField("PhysicalCriticalOffset", get_PhysicalCriticalOffset, null),
			new LuaField("HasMagicCritical", get_HasMagicCritical, null),
			new LuaField("MagicCritical", get_MagicCritical, null),
			new LuaField("HasMagicCriticaloffset", get_HasMagicCriticaloffset, null),
			new LuaField("MagicCriticaloffset", get_MagicCriticaloffset, null),
			new LuaField("HasPhysicalPenetrate", get_HasPhysicalPenetrate, null),
			new LuaField("PhysicalPenetrate", get_PhysicalPenetrate, null),
			new LuaField("HasPhysicalPenetrateoffset", get_HasPhysicalPenetrateoffset, null),
			new LuaField("PhysicalPenetrateoffset", get_PhysicalPenetrateoffset, null),
			new LuaField("HasMagicPenetrate", get_HasMagicPenetrate, null),
			new LuaField("MagicPenetrate", get_MagicPenetrate, null),
			new LuaField("HasMagicPenetrateOffset", get_HasMagicPenetrateOffset, null),
			new LuaField("MagicPenetrateOffset", get_MagicPenetrateOffset, null),
			new LuaField("HasPhysicalStealLife", get_HasPhysicalStealLife, null),
			new LuaField("PhysicalStealLife", get_PhysicalStealLife, null),
			new LuaField("HasPhysicalStealLifeOffset", get_HasPhysicalStealLifeOffset, null),
			new LuaField("PhysicalStealLifeOffset", get_PhysicalStealLifeOffset, null),
			new LuaField("HasMagicStealLife", get_HasMagicStealLife, null),
			new LuaField("MagicStealLife", get_MagicStealLife, null),
			new LuaField("HasMagicStealLifeOffset", get_HasMagicStealLifeOffset, null),
			new LuaField("MagicStealLifeOffset", get_MagicStealLifeOffset, null),
			new LuaField("HasSpeed", get_HasSpeed, null),
			new LuaField("Speed", get_Speed, null),
			new LuaField("HasSpeedOffset", get_HasSpeedOffset, null),
			new LuaField("SpeedOffset", get_SpeedOffset, null),
			new LuaField("HasRecoverBlood", get_HasRecoverBlood, null),
			new LuaField("RecoverBlood", get_RecoverBlood, null),
			new LuaField("HasRecoverBloodOffset", get_HasRecoverBloodOffset, null),
			new LuaField("RecoverBloodOffset", get_RecoverBloodOffset, null),
			new LuaField("HasRecoverAnger", get_HasRecoverAnger, null),
			new LuaField("RecoverAnger", get_RecoverAnger, null),
			new LuaField("HasRecoverAngerOffset", get_HasRecoverAngerOffset, null),
			new LuaField("RecoverAngerOffset", get_RecoverAngerOffset, null),
			new LuaField("HasPhysicalOff", get_HasPhysicalOff, null),
			new LuaField("PhysicalOff", get_PhysicalOff, null),
			new LuaField("HasPhysicalOffOffset", get_HasPhysicalOffOffset, null),
			new LuaField("PhysicalOffOffset", get_PhysicalOffOffset, null),
			new LuaField("HasMagicOff", get_HasMagicOff, null),
			new LuaField("MagicOff", get_MagicOff, null),
			new LuaField("HasMagicOffOffset", get_HasMagicOffOffset, null),
			new LuaField("MagicOffOffset", get_MagicOffOffset, null),
			new LuaField("HasEquipedItemSeq", get_HasEquipedItemSeq, null),
			new LuaField("EquipedItemSeq", get_EquipedItemSeq, null),
			new LuaField("OwnedCardInfoHpMpList", get_OwnedCardInfoHpMpList, null),
			new LuaField("OwnedCardInfoHpMpCount", get_OwnedCardInfoHpMpCount, null),
			new LuaField("HasIsMercenary", get_HasIsMercenary, null),
			new LuaField("IsMercenary", get_IsMercenary, null),
			new LuaField("HasPayGold", get_HasPayGold, null),
			new LuaField("PayGold", get_PayGold, null),
			new LuaField("HasOwnerName", get_HasOwnerName, null),
			new LuaField("OwnerName", get_OwnerName, null),
			new LuaField("HasHaveMercenary", get_HasHaveMercenary, null),
			new LuaField("HaveMercenary", get_HaveMercenary, null),
			new LuaField("HasIsFreeze", get_HasIsFreeze, null),
			new LuaField("IsFreeze", get_IsFreeze, null),
			new LuaField("IsInitialized", get_IsInitialized, null),
			new LuaField("SerializedSize", get_SerializedSize, null),
		};

		// The base type passed last lets scripts reach members inherited from GeneratedMessageLite
		// that are not listed here. The Lua name "NetOwnedCardInfo" is what scripts look up, so it
		// must stay in step with them.
		LuaScriptMgr.RegisterLib(L, "NetOwnedCardInfo", typeof(com.norbelio.common.proto.client.OwnedCardInfo), regs, fields, typeof(Google.ProtocolBuffers.GeneratedMessageLite<com.norbelio.common.proto.client.OwnedCardInfo, com.norbelio.common.proto.client.OwnedCardInfo.Builder>));
	}

	/// <summary>
	/// Cached once so GetClassType does not evaluate typeof on every call.
	/// </summary>
	static Type classType = typeof(com.norbelio.common.proto.client.OwnedCardInfo);

	/// <summary>
	/// MonoPInvokeCallback marks a static method as callable back from native code, which
	/// ahead-of-time targets such as Mono on iOS or IL2CPP require before a delegate can be handed
	/// to the Lua runtime; every callback in this class carries it. This one sits behind the Lua
	/// name New, so a script that calls NetOwnedCardInfo.New, with any arguments at all, lands here
	/// and gets the error below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNetOwnedCardInfo(IntPtr L)
	{
		// luaL_error does not return; it unwinds into Lua, so the return below is never reached.
		// Scripts get an instance from ParseFrom or DefaultInstance, and build a new one through
		// CreateBuilder.
		LuaDLL.luaL_error(L, "com.norbelio.common.proto.client.OwnedCardInfo class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Takes no arguments and reads nothing from the stack. It returns the cached classType, so a
	/// dot call and a colon call give the same result and no receiver check is needed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type itself, not an instance, so scripts can compare or pass the type
		// to reflection-style helpers.
		LuaScriptMgr.Push(L, classType);
		// In the Lua C API a returned count n means the top n stack values are the results; here
		// that is the single Type object just pushed.
		return 1;
	}

	/// <summary>
	/// The *FieldNumber getters do not read the stack at all, so whatever sits in slot 1, including
	/// nil, the constant comes back and no receiver check or type cast takes place.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IdFieldNumber(IntPtr L)
	{
		// Every field-number getter follows this shape. The pushed constant is the protobuf tag,
		// so it must match the .proto definition and the server exactly; a mismatched number makes
		// scripts read or build the wrong field on the wire.
		try
		{
			// Tag 1. Tags 1 to 47 run in order with no gap, which is what the getters below
			// return.
			LuaScriptMgr.Push(L, 1);
			// One result: the tag number pushed above. These constants never change at run time,
			// so a script may copy them into locals once and reuse them.
			return 1;
		}
		catch(Exception e)
		{
			// A C# exception must not cross the native Lua boundary. It is parked on the
			// interpreter, which raises it once control is back in managed Lua code, and 0 means
			// no value is returned.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserIdFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 2. A protobuf field key is the tag shifted left by three bits plus the three-bit
			// wire type, so tag 2 gives 16 plus the wire type, a value that fits in one varint
			// byte.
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
	static int get_ActorIdFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 3. Any tag from 1 to 15 produces a key of at most 15 × 8 + 7 = 127, the largest
			// number one varint byte can carry, so these early fields cost a single key byte each
			// time they are written.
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
	static int get_LevelFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 4. A script that assembles raw bytes uses this number in the key formula; for a
			// varint-encoded value that would be 4 × 8 + 0 = 32.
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
	static int get_ExpFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 5, the last single field before the block of five skill-level tags that starts
			// at 6.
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
	static int get_Skill1LevelFieldNumber(IntPtr L)
	{
		try
		{
			// Skill1Level to Skill5Level take tags 6 to 10, one apart, so the tag for SkillNLevel
			// is 5 + N; for N = 3 that gives 8, the value get_Skill3LevelFieldNumber pushes.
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
	static int get_Skill2LevelFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 7 = 5 + 2, Skill2Level. This getter and the three after it differ only in the
			// constant they push.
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
	static int get_Skill3LevelFieldNumber(IntPtr L)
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Skill4LevelFieldNumber(IntPtr L)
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Skill5LevelFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 10 = 5 + 5 closes the skill block; the next tag, 11, belongs to FightNum rather
			// than to a sixth skill.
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
	static int get_FightNumFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 11. FightNum, Star at 12 and Quality at 13 are single fields with no *Offset
			// partner, unlike the stats that start at 14.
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
	static int get_StarFieldNumber(IntPtr L)
	{
		try
		{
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
	static int get_QualityFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 13, Quality, the last unpaired field before Str.
			LuaScriptMgr.Push(L, 13);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StrFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 14 starts the paired stats. From 14 to 47 every base stat has an even tag and
			// its *Offset partner the next odd tag, for example Str 14 with StrOffset 15 and Blood
			// 20 with BloodOffset 21.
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
	static int get_StrOffsetFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 15 is the last tag whose key fits in one byte: 15 × 8 = 120, and adding any wire
			// type up to 7 stays at or below 127.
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
	static int get_DexFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 16 is the first one needing a two-byte key: 16 × 8 = 128 already passes 127, so
			// each field from Dex onward spends one more byte per occurrence on the wire than tags
			// 1 to 15.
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
	static int get_DexOffsetFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 17 = 16 + 1, DexOffset one above Dex.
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
	static int get_IntFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 18 for the member named Int; IntOffset follows at 19. The name refers to the
			// message property, not to the C# int type.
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
	static int get_IntOffsetFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 19);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BloodFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 20. Blood and BloodOffset keep the even-then-odd layout, and their Has/value
			// getters further down appear in the same tag order, which helps when matching a
			// getter to its number.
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
	static int get_BloodOffsetFieldNumber(IntPtr L)
	{
		try
		{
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
	static int get_PhysicalAttackFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 22. Physical and magic versions of a stat alternate in steps of two:
			// PhysicalAttack 22 and MagicAttack 24, each with its offset one higher at 23 and 25.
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
	static int get_PhysicalAttackOffsetFieldNumber(IntPtr L)
	{
		try
		{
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
	static int get_MagicAttackFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 24);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicAttackOffsetFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 25);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalDefenceFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 26. Defence follows the same stride: PhysicalDefence at 26 and 27, MagicDefence
			// at 28 and 29.
			LuaScriptMgr.Push(L, 26);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalDefenceOffsetFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 27);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicDefenceFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 28);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicDefenceOffsetFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 29);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalCriticalFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 30. PhysicalCritical and its offset take 30 and 31; the magic pair at 32 and 33
			// is exposed under the spelling MagicCriticaloffset.
			LuaScriptMgr.Push(L, 30);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalCriticalOffsetFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 31);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicCriticalFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 32);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicCriticaloffsetFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 33);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalPenetrateFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 34. The penetrate pairs take 34 to 37; the physical offset at 35 is named
			// PhysicalPenetrateoffset while the magic offset at 37 is MagicPenetrateOffset.
			LuaScriptMgr.Push(L, 34);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalPenetrateoffsetFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 35);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicPenetrateFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 36);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicPenetrateOffsetFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 37);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalStealLifeFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 38. The steal-life pairs take 38 to 41: PhysicalStealLife at 38 and 39,
			// MagicStealLife at 40 and 41.
			LuaScriptMgr.Push(L, 38);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalStealLifeOffsetFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 39);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicStealLifeFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 40);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicStealLifeOffsetFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 41);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SpeedFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 42. Speed and SpeedOffset are the only speed pair, at 42 and 43.
			LuaScriptMgr.Push(L, 42);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SpeedOffsetFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 43);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RecoverBloodFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 44. RecoverBlood at 44 and 45 and RecoverAnger at 46 and 47 close the first
			// paired block.
			LuaScriptMgr.Push(L, 44);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RecoverBloodOffsetFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 45);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RecoverAngerFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 46);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RecoverAngerOffsetFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 47, the highest before the gap; its key is 47 × 8 = 376 plus the wire type,
			// still within two varint bytes.
			LuaScriptMgr.Push(L, 47);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalOffFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 51, not 48. Tags 48 to 50 are not used by any field exposed here, so the
			// numbering jumps after RecoverAngerOffset at 47.
			LuaScriptMgr.Push(L, 51);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalOffOffsetFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 52. After the gap the parity flips: PhysicalOff is odd at 51 and its offset even
			// at 52, so code that derives an offset tag should add one to the base tag rather than
			// rely on even and odd.
			LuaScriptMgr.Push(L, 52);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicOffFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 53);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicOffOffsetFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 54 ends the paired stats. Tags 14 to 47 hold 34 fields and 51 to 54 hold 4 more,
			// giving 38 fields, or 19 base/offset pairs, in all.
			LuaScriptMgr.Push(L, 54);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EquipedItemSeqFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 55 holds the equipment sequence. Its value is pushed as an object, not a number.
			LuaScriptMgr.Push(L, 55);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OwnedCardInfoHpMpFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 56 is the repeated HpMp field. Its entries are read with OwnedCardInfoHpMpList,
			// OwnedCardInfoHpMpCount and GetOwnedCardInfoHpMp.
			LuaScriptMgr.Push(L, 56);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsMercenaryFieldNumber(IntPtr L)
	{
		try
		{
			// The status fields start at tag 100, leaving 57 to 99 unused here. Tags 100 to 104
			// are consecutive: IsMercenary, PayGold, OwnerName, HaveMercenary, IsFreeze.
			LuaScriptMgr.Push(L, 100);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PayGoldFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 101. Keys for the 100 to 104 block run from 800 to 832 plus the wire type, still
			// two varint bytes, the same cost as tags 16 to 56.
			LuaScriptMgr.Push(L, 101);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OwnerNameFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 102);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HaveMercenaryFieldNumber(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, 103);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsFreezeFieldNumber(IntPtr L)
	{
		try
		{
			// Tag 104, the highest number this message exposes. Two-byte keys reach up to tag
			// 2047, since 2047 × 8 + 7 = 16383 is the largest two-byte varint.
			LuaScriptMgr.Push(L, 104);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// A static property: like the field-number getters it ignores slot 1, so no receiver is needed
	/// or checked.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DefaultInstance(IntPtr L)
	{
		try
		{
			// This is the shared empty prototype, with every Has* false and every value at its
			// default. The same object comes back on each access, so scripts can compare against
			// it to spot an empty record.
			LuaScriptMgr.PushObject(L, com.norbelio.common.proto.client.OwnedCardInfo.DefaultInstance);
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
			// Instance getters take the receiver from slot 1. A wrong type fails the cast and goes
			// to the catch; a nil receiver yields null and is handled just below.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// A direct cast: a userdata wrapping some other C# type throws InvalidCastException,
			// which the catch turns into a pending exception instead of the member-name messages
			// in the null branch. Every instance getter below uses the same cast.
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			// Both branches call luaL_error, which unwinds into Lua, so obj is never dereferenced
			// while null. The message depends on what the script indexed: a Lua table means the
			// member name was wrong for that table, anything else is reported as indexing nil.
			if (obj == null)
			{
				// lua_type is consulted only on this failure path, after the lookup gave null, so
				// a valid receiver costs just the lookup and the cast.
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name DefaultInstanceForType");
				else
					LuaDLL.luaL_error(L, "attempt to index DefaultInstanceForType on a nil value");
			}

			// A single shared prototype is returned whatever the receiver holds, the same object
			// as DefaultInstance.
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
	static int get_HasId(IntPtr L)
	{
		try
		{
			// Has* getters report whether the optional field was present in the message. The
			// matching value getter still returns the type's default when it is absent, so scripts
			// must check Has* to tell an unset field from a sent zero, false or empty string.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// Casting a null reference to a class type succeeds and yields null, which is why the
			// null test can come after the cast rather than before it.
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasId");
				else
					LuaDLL.luaL_error(L, "attempt to index HasId on a nil value");
			}

			// Pushed as a Lua boolean.
			LuaScriptMgr.Push(L, obj.HasId);
			// After the push the stack holds the receiver and the flag; returning 1 makes only the
			// top value, the flag, the result.
			return 1;
		}
		catch(Exception e)
		{
			// Because the catch returns 0, this call pushes no value of its own; the parked
			// exception is what reports the failure.
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		try
		{
			// Slot 1 is the value the script indexed, so for card.Id it holds card. No other slot
			// is read and no argument count is checked.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				// A Lua table in slot 1 means a plain table rather than a message was indexed, and
				// it gets the unknown-member text; each error string names the member, which helps
				// when searching script logs.
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Id");
				else
					LuaDLL.luaL_error(L, "attempt to index Id on a nil value");
			}

			// An unset Id reads as the default value; check HasId first when zero could be a real
			// id.
			LuaScriptMgr.Push(L, obj.Id);
			return 1;
		}
		catch(Exception e)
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
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasUserId");
				else
					LuaDLL.luaL_error(L, "attempt to index HasUserId on a nil value");
			}

			// Reads HasUserId from the message on every access; nothing is cached in the wrapper.
			LuaScriptMgr.Push(L, obj.HasUserId);
			return 1;
		}
		catch(Exception e)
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
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name UserId");
				else
					LuaDLL.luaL_error(L, "attempt to index UserId on a nil value");
			}

			// UserId and ActorId sit at tags 2 and 3 with separate Has flags, so a message can
			// carry one while the other reads as its default.
			LuaScriptMgr.Push(L, obj.UserId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasActorId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasActorId");
				else
					LuaDLL.luaL_error(L, "attempt to index HasActorId on a nil value");
			}

			// ActorId is its own field with its own tag and flag, apart from Id and UserId despite
			// the similar names.
			LuaScriptMgr.Push(L, obj.HasActorId);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActorId(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name ActorId");
				else
					LuaDLL.luaL_error(L, "attempt to index ActorId on a nil value");
			}

			LuaScriptMgr.Push(L, obj.ActorId);
			return 1;
		}
		catch(Exception e)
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
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasLevel");
				else
					LuaDLL.luaL_error(L, "attempt to index HasLevel on a nil value");
			}

			// Reading both a flag and its value crosses into C# twice, each time repeating the
			// lookup and cast of slot 1; inside long loops a script can keep the values in Lua
			// locals instead of indexing the message again.
			LuaScriptMgr.Push(L, obj.HasLevel);
			return 1;
		}
		catch(Exception e)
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
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Level");
				else
					LuaDLL.luaL_error(L, "attempt to index Level on a nil value");
			}

			// Pushed as a Lua number. Lua numbers are doubles, so a 64-bit value beyond 2^53 would
			// lose precision; which integer width each field uses is set by the message class.
			LuaScriptMgr.Push(L, obj.Level);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasExp(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasExp");
				else
					LuaDLL.luaL_error(L, "attempt to index HasExp on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasExp);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Exp(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Exp");
				else
					LuaDLL.luaL_error(L, "attempt to index Exp on a nil value");
			}

			// Pushed as the property returns it, with no conversion in this wrapper beyond what
			// the Push overload for its type does.
			LuaScriptMgr.Push(L, obj.Exp);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasSkill1Level(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasSkill1Level");
				else
					LuaDLL.luaL_error(L, "attempt to index HasSkill1Level on a nil value");
			}

			// Each of the five skill levels has its own flag, so a message can carry Skill1Level
			// without Skill2Level; code that lists skills should test every flag rather than stop
			// at the first false one.
			LuaScriptMgr.Push(L, obj.HasSkill1Level);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Skill1Level(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Skill1Level");
				else
					LuaDLL.luaL_error(L, "attempt to index Skill1Level on a nil value");
			}

			// Skill1Level, tag 6. The four value getters after it differ only in the property read
			// and the names inside the error strings.
			LuaScriptMgr.Push(L, obj.Skill1Level);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasSkill2Level(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasSkill2Level");
				else
					LuaDLL.luaL_error(L, "attempt to index HasSkill2Level on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasSkill2Level);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Skill2Level(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Skill2Level");
				else
					LuaDLL.luaL_error(L, "attempt to index Skill2Level on a nil value");
			}

			LuaScriptMgr.Push(L, obj.Skill2Level);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasSkill3Level(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasSkill3Level");
				else
					LuaDLL.luaL_error(L, "attempt to index HasSkill3Level on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasSkill3Level);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Skill3Level(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Skill3Level");
				else
					LuaDLL.luaL_error(L, "attempt to index Skill3Level on a nil value");
			}

			LuaScriptMgr.Push(L, obj.Skill3Level);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasSkill4Level(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasSkill4Level");
				else
					LuaDLL.luaL_error(L, "attempt to index HasSkill4Level on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasSkill4Level);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Skill4Level(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Skill4Level");
				else
					LuaDLL.luaL_error(L, "attempt to index Skill4Level on a nil value");
			}

			LuaScriptMgr.Push(L, obj.Skill4Level);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasSkill5Level(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasSkill5Level");
				else
					LuaDLL.luaL_error(L, "attempt to index HasSkill5Level on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasSkill5Level);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Skill5Level(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Skill5Level");
				else
					LuaDLL.luaL_error(L, "attempt to index Skill5Level on a nil value");
			}

			// Skill5Level, tag 10, is the last of the five. There is no list form of the skills,
			// so a script reads the five properties by name.
			LuaScriptMgr.Push(L, obj.Skill5Level);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasFightNum(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasFightNum");
				else
					LuaDLL.luaL_error(L, "attempt to index HasFightNum on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasFightNum);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FightNum(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name FightNum");
				else
					LuaDLL.luaL_error(L, "attempt to index FightNum on a nil value");
			}

			// Like every property in this binding, FightNum is read-only here; to change it a
			// script calls ToBuilder, sets the value on the builder and builds a new message.
			LuaScriptMgr.Push(L, obj.FightNum);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasStar(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasStar");
				else
					LuaDLL.luaL_error(L, "attempt to index HasStar on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasStar);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Star(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Star");
				else
					LuaDLL.luaL_error(L, "attempt to index Star on a nil value");
			}

			// Lua treats 0 as true, so a test such as if card.Star then succeeds even when the
			// value is 0 or unset; compare with a number, or test HasStar for presence.
			LuaScriptMgr.Push(L, obj.Star);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasQuality(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasQuality");
				else
					LuaDLL.luaL_error(L, "attempt to index HasQuality on a nil value");
			}

			// The Has flags come back as Lua booleans, so unlike the numeric values they can go
			// straight into an if test.
			LuaScriptMgr.Push(L, obj.HasQuality);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Quality(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Quality");
				else
					LuaDLL.luaL_error(L, "attempt to index Quality on a nil value");
			}

			// Quality, tag 13, has no offset partner, so there is no QualityOffset member to read
			// alongside it.
			LuaScriptMgr.Push(L, obj.Quality);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasStr(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasStr");
				else
					LuaDLL.luaL_error(L, "attempt to index HasStr on a nil value");
			}

			// HasStr and HasStrOffset are separate flags; a message may carry the base value
			// without the offset, so read StrOffset only after checking its own flag.
			LuaScriptMgr.Push(L, obj.HasStr);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Str(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Str");
				else
					LuaDLL.luaL_error(L, "attempt to index Str on a nil value");
			}

			// Str, Dex and Int each come with a separate *Offset field carrying its own tag.
			// Scripts read both; nothing in this wrapper combines them.
			LuaScriptMgr.Push(L, obj.Str);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasStrOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasStrOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index HasStrOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasStrOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StrOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name StrOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index StrOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.StrOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasDex(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasDex");
				else
					LuaDLL.luaL_error(L, "attempt to index HasDex on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasDex);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Dex(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Dex");
				else
					LuaDLL.luaL_error(L, "attempt to index Dex on a nil value");
			}

			LuaScriptMgr.Push(L, obj.Dex);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasDexOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasDexOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index HasDexOffset on a nil value");
			}

			// HasDexOffset is separate from HasDex, the same split as for Str and StrOffset.
			LuaScriptMgr.Push(L, obj.HasDexOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DexOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name DexOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index DexOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.DexOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasInt(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasInt");
				else
					LuaDLL.luaL_error(L, "attempt to index HasInt on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasInt);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Int(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Int");
				else
					LuaDLL.luaL_error(L, "attempt to index Int on a nil value");
			}

			// Int is the name of the message property, so a script writes card.Int; it has nothing
			// to do with integer conversion.
			LuaScriptMgr.Push(L, obj.Int);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasIntOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasIntOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index HasIntOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasIntOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IntOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name IntOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index IntOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.IntOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasBlood(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasBlood");
				else
					LuaDLL.luaL_error(L, "attempt to index HasBlood on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasBlood);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Blood(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Blood");
				else
					LuaDLL.luaL_error(L, "attempt to index Blood on a nil value");
			}

			// Blood, tag 20, uses the same shape as every other scalar getter; only the property
			// name and the error strings differ.
			LuaScriptMgr.Push(L, obj.Blood);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasBloodOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasBloodOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index HasBloodOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasBloodOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BloodOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name BloodOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index BloodOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.BloodOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasPhysicalAttack(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasPhysicalAttack");
				else
					LuaDLL.luaL_error(L, "attempt to index HasPhysicalAttack on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasPhysicalAttack);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalAttack(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PhysicalAttack");
				else
					LuaDLL.luaL_error(L, "attempt to index PhysicalAttack on a nil value");
			}

			// PhysicalAttack and MagicAttack are separate properties with separate offsets; this
			// binding exposes no combined attack figure.
			LuaScriptMgr.Push(L, obj.PhysicalAttack);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasPhysicalAttackOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasPhysicalAttackOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index HasPhysicalAttackOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasPhysicalAttackOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalAttackOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PhysicalAttackOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index PhysicalAttackOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.PhysicalAttackOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasMagicAttack(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasMagicAttack");
				else
					LuaDLL.luaL_error(L, "attempt to index HasMagicAttack on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasMagicAttack);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicAttack(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MagicAttack");
				else
					LuaDLL.luaL_error(L, "attempt to index MagicAttack on a nil value");
			}

			LuaScriptMgr.Push(L, obj.MagicAttack);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasMagicAttackOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasMagicAttackOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index HasMagicAttackOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasMagicAttackOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicAttackOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MagicAttackOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index MagicAttackOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.MagicAttackOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasPhysicalDefence(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasPhysicalDefence");
				else
					LuaDLL.luaL_error(L, "attempt to index HasPhysicalDefence on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasPhysicalDefence);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalDefence(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PhysicalDefence");
				else
					LuaDLL.luaL_error(L, "attempt to index PhysicalDefence on a nil value");
			}

			// PhysicalDefence, tag 26. The defence, critical, penetrate and steal-life getters
			// that follow repeat this pattern, each paired with its own Has flag.
			LuaScriptMgr.Push(L, obj.PhysicalDefence);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasPhysicalDefenceOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasPhysicalDefenceOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index HasPhysicalDefenceOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasPhysicalDefenceOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalDefenceOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PhysicalDefenceOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index PhysicalDefenceOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.PhysicalDefenceOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasMagicDefence(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasMagicDefence");
				else
					LuaDLL.luaL_error(L, "attempt to index HasMagicDefence on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasMagicDefence);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicDefence(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MagicDefence");
				else
					LuaDLL.luaL_error(L, "attempt to index MagicDefence on a nil value");
			}

			LuaScriptMgr.Push(L, obj.MagicDefence);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasMagicDefenceOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasMagicDefenceOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index HasMagicDefenceOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasMagicDefenceOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicDefenceOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MagicDefenceOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index MagicDefenceOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.MagicDefenceOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasPhysicalCritical(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasPhysicalCritical");
				else
					LuaDLL.luaL_error(L, "attempt to index HasPhysicalCritical on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasPhysicalCritical);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalCritical(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PhysicalCritical");
				else
					LuaDLL.luaL_error(L, "attempt to index PhysicalCritical on a nil value");
			}

			// PhysicalCritical, tag 30. Its partner PhysicalCriticalOffset has a capital O, while
			// the magic partner further down does not.
			LuaScriptMgr.Push(L, obj.PhysicalCritical);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasPhysicalCriticalOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasPhysicalCriticalOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index HasPhysicalCriticalOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasPhysicalCriticalOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalCriticalOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PhysicalCriticalOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index PhysicalCriticalOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.PhysicalCriticalOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasMagicCritical(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasMagicCritical");
				else
					LuaDLL.luaL_error(L, "attempt to index HasMagicCritical on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasMagicCritical);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicCritical(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MagicCritical");
				else
					LuaDLL.luaL_error(L, "attempt to index MagicCritical on a nil value");
			}

			LuaScriptMgr.Push(L, obj.MagicCritical);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasMagicCriticaloffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasMagicCriticaloffset");
				else
					LuaDLL.luaL_error(L, "attempt to index HasMagicCriticaloffset on a nil value");
			}

			// The flag name keeps the lower-case o too: scripts write HasMagicCriticaloffset, and
			// HasMagicCriticalOffset is a different, unregistered name.
			LuaScriptMgr.Push(L, obj.HasMagicCriticaloffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicCriticaloffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MagicCriticaloffset");
				else
					LuaDLL.luaL_error(L, "attempt to index MagicCriticaloffset on a nil value");
			}

			// The lowercase "offset" in this name and in PhysicalPenetrateoffset is part of the
			// generated member name. Scripts must use exactly this spelling, or the lookup falls
			// to the unknown-member error.
			LuaScriptMgr.Push(L, obj.MagicCriticaloffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasPhysicalPenetrate(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasPhysicalPenetrate");
				else
					LuaDLL.luaL_error(L, "attempt to index HasPhysicalPenetrate on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasPhysicalPenetrate);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalPenetrate(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PhysicalPenetrate");
				else
					LuaDLL.luaL_error(L, "attempt to index PhysicalPenetrate on a nil value");
			}

			LuaScriptMgr.Push(L, obj.PhysicalPenetrate);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasPhysicalPenetrateoffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasPhysicalPenetrateoffset");
				else
					LuaDLL.luaL_error(L, "attempt to index HasPhysicalPenetrateoffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasPhysicalPenetrateoffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalPenetrateoffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PhysicalPenetrateoffset");
				else
					LuaDLL.luaL_error(L, "attempt to index PhysicalPenetrateoffset on a nil value");
			}

			// Tag 35, exposed as PhysicalPenetrateoffset; its flag is HasPhysicalPenetrateoffset,
			// with the same lower-case o.
			LuaScriptMgr.Push(L, obj.PhysicalPenetrateoffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasMagicPenetrate(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasMagicPenetrate");
				else
					LuaDLL.luaL_error(L, "attempt to index HasMagicPenetrate on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasMagicPenetrate);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicPenetrate(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MagicPenetrate");
				else
					LuaDLL.luaL_error(L, "attempt to index MagicPenetrate on a nil value");
			}

			LuaScriptMgr.Push(L, obj.MagicPenetrate);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasMagicPenetrateOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasMagicPenetrateOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index HasMagicPenetrateOffset on a nil value");
			}

			// The magic counterpart uses a capital O, HasMagicPenetrateOffset, so the physical and
			// magic penetrate offsets differ in case; a script that builds member names from
			// strings has to handle both spellings.
			LuaScriptMgr.Push(L, obj.HasMagicPenetrateOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicPenetrateOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MagicPenetrateOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index MagicPenetrateOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.MagicPenetrateOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasPhysicalStealLife(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasPhysicalStealLife");
				else
					LuaDLL.luaL_error(L, "attempt to index HasPhysicalStealLife on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasPhysicalStealLife);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalStealLife(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PhysicalStealLife");
				else
					LuaDLL.luaL_error(L, "attempt to index PhysicalStealLife on a nil value");
			}

			// PhysicalStealLife, tag 38, read-only like the rest; its offset at 39 has its own
			// getter and flag below.
			LuaScriptMgr.Push(L, obj.PhysicalStealLife);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasPhysicalStealLifeOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasPhysicalStealLifeOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index HasPhysicalStealLifeOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasPhysicalStealLifeOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalStealLifeOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PhysicalStealLifeOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index PhysicalStealLifeOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.PhysicalStealLifeOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasMagicStealLife(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasMagicStealLife");
				else
					LuaDLL.luaL_error(L, "attempt to index HasMagicStealLife on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasMagicStealLife);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicStealLife(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MagicStealLife");
				else
					LuaDLL.luaL_error(L, "attempt to index MagicStealLife on a nil value");
			}

			LuaScriptMgr.Push(L, obj.MagicStealLife);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasMagicStealLifeOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasMagicStealLifeOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index HasMagicStealLifeOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasMagicStealLifeOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicStealLifeOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MagicStealLifeOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index MagicStealLifeOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.MagicStealLifeOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasSpeed(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasSpeed");
				else
					LuaDLL.luaL_error(L, "attempt to index HasSpeed on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasSpeed);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Speed(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name Speed");
				else
					LuaDLL.luaL_error(L, "attempt to index Speed on a nil value");
			}

			// Speed, tag 42, is pushed on its own; SpeedOffset at 43 is a separate read with its
			// own flag.
			LuaScriptMgr.Push(L, obj.Speed);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasSpeedOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasSpeedOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index HasSpeedOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasSpeedOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SpeedOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name SpeedOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index SpeedOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.SpeedOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasRecoverBlood(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasRecoverBlood");
				else
					LuaDLL.luaL_error(L, "attempt to index HasRecoverBlood on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasRecoverBlood);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RecoverBlood(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name RecoverBlood");
				else
					LuaDLL.luaL_error(L, "attempt to index RecoverBlood on a nil value");
			}

			// RecoverBlood, tag 44. Each paired stat needs four getters in all: its flag, its
			// value, the offset flag and the offset value.
			LuaScriptMgr.Push(L, obj.RecoverBlood);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasRecoverBloodOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasRecoverBloodOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index HasRecoverBloodOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasRecoverBloodOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RecoverBloodOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name RecoverBloodOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index RecoverBloodOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.RecoverBloodOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasRecoverAnger(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasRecoverAnger");
				else
					LuaDLL.luaL_error(L, "attempt to index HasRecoverAnger on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasRecoverAnger);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RecoverAnger(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name RecoverAnger");
				else
					LuaDLL.luaL_error(L, "attempt to index RecoverAnger on a nil value");
			}

			// RecoverAnger, tag 46; its offset at 47 is the last field before the unused tags 48
			// to 50.
			LuaScriptMgr.Push(L, obj.RecoverAnger);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasRecoverAngerOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasRecoverAngerOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index HasRecoverAngerOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasRecoverAngerOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RecoverAngerOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name RecoverAngerOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index RecoverAngerOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.RecoverAngerOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasPhysicalOff(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasPhysicalOff");
				else
					LuaDLL.luaL_error(L, "attempt to index HasPhysicalOff on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasPhysicalOff);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalOff(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PhysicalOff");
				else
					LuaDLL.luaL_error(L, "attempt to index PhysicalOff on a nil value");
			}

			// PhysicalOff, tag 51, the first field after the unused 48 to 50; the getter itself
			// has the same shape as those above.
			LuaScriptMgr.Push(L, obj.PhysicalOff);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasPhysicalOffOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasPhysicalOffOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index HasPhysicalOffOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasPhysicalOffOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PhysicalOffOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PhysicalOffOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index PhysicalOffOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.PhysicalOffOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasMagicOff(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasMagicOff");
				else
					LuaDLL.luaL_error(L, "attempt to index HasMagicOff on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasMagicOff);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicOff(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MagicOff");
				else
					LuaDLL.luaL_error(L, "attempt to index MagicOff on a nil value");
			}

			LuaScriptMgr.Push(L, obj.MagicOff);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasMagicOffOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasMagicOffOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index HasMagicOffOffset on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasMagicOffOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagicOffOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name MagicOffOffset");
				else
					LuaDLL.luaL_error(L, "attempt to index MagicOffOffset on a nil value");
			}

			// MagicOffOffset, tag 54, the last paired stat; the name repeats Off because the base
			// field is MagicOff.
			LuaScriptMgr.Push(L, obj.MagicOffOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasEquipedItemSeq(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasEquipedItemSeq");
				else
					LuaDLL.luaL_error(L, "attempt to index HasEquipedItemSeq on a nil value");
			}

			// EquipedItemSeq, tag 55, carries a flag even though its value is an object, so a
			// script should check this before using what the next getter returns.
			LuaScriptMgr.Push(L, obj.HasEquipedItemSeq);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EquipedItemSeq(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name EquipedItemSeq");
				else
					LuaDLL.luaL_error(L, "attempt to index EquipedItemSeq on a nil value");
			}

			// Pushed with PushObject rather than Push because the value is a managed object, not a
			// Lua primitive. Scripts receive a userdata handle to it.
			LuaScriptMgr.PushObject(L, obj.EquipedItemSeq);
			// One result, the handle pushed above. The spelling Equiped, with one p, is part of
			// both the member name and the Lua name.
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OwnedCardInfoHpMpList(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name OwnedCardInfoHpMpList");
				else
					LuaDLL.luaL_error(L, "attempt to index OwnedCardInfoHpMpList on a nil value");
			}

			// The repeated field goes to Lua as a managed list handle, not a Lua table, so Lua's #
			// and ipairs do not apply. Use OwnedCardInfoHpMpCount and GetOwnedCardInfoHpMp to walk
			// it.
			LuaScriptMgr.PushObject(L, obj.OwnedCardInfoHpMpList);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	/// <summary>
	/// The repeated HpMp field has no Has flag; its presence shows only as a count above zero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OwnedCardInfoHpMpCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name OwnedCardInfoHpMpCount");
				else
					LuaDLL.luaL_error(L, "attempt to index OwnedCardInfoHpMpCount on a nil value");
			}

			// Number of HpMp entries; 0 when the field was absent from the message. Valid indices
			// for GetOwnedCardInfoHpMp run from 0 to this count minus 1.
			LuaScriptMgr.Push(L, obj.OwnedCardInfoHpMpCount);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasIsMercenary(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasIsMercenary");
				else
					LuaDLL.luaL_error(L, "attempt to index HasIsMercenary on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasIsMercenary);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsMercenary(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name IsMercenary");
				else
					LuaDLL.luaL_error(L, "attempt to index IsMercenary on a nil value");
			}

			// Two layers of true and false: HasIsMercenary says whether the field was present and
			// IsMercenary gives its value, so a script wanting present and true tests both.
			LuaScriptMgr.Push(L, obj.IsMercenary);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasPayGold(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasPayGold");
				else
					LuaDLL.luaL_error(L, "attempt to index HasPayGold on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasPayGold);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PayGold(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name PayGold");
				else
					LuaDLL.luaL_error(L, "attempt to index PayGold on a nil value");
			}

			// PayGold, tag 101, the second status field, read the same way as the stat values.
			LuaScriptMgr.Push(L, obj.PayGold);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasOwnerName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasOwnerName");
				else
					LuaDLL.luaL_error(L, "attempt to index HasOwnerName on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasOwnerName);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OwnerName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name OwnerName");
				else
					LuaDLL.luaL_error(L, "attempt to index OwnerName on a nil value");
			}

			// OwnerName, tag 102, goes through Push like the other scalars; the Lua type the
			// script receives follows from the C# type of the property.
			LuaScriptMgr.Push(L, obj.OwnerName);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasHaveMercenary(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasHaveMercenary");
				else
					LuaDLL.luaL_error(L, "attempt to index HasHaveMercenary on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasHaveMercenary);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HaveMercenary(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HaveMercenary");
				else
					LuaDLL.luaL_error(L, "attempt to index HaveMercenary on a nil value");
			}

			// HaveMercenary at 103 and IsMercenary at 100 are distinct fields with distinct flags;
			// reading one says nothing about the other.
			LuaScriptMgr.Push(L, obj.HaveMercenary);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HasIsFreeze(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name HasIsFreeze");
				else
					LuaDLL.luaL_error(L, "attempt to index HasIsFreeze on a nil value");
			}

			LuaScriptMgr.Push(L, obj.HasIsFreeze);
			return 1;
		}
		catch(Exception e)
		{
			LuaScriptMgr.Instance.lua.SetPendingException(e);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsFreeze(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name IsFreeze");
				else
					LuaDLL.luaL_error(L, "attempt to index IsFreeze on a nil value");
			}

			// IsFreeze, tag 104, is the last field value exposed; the two getters after it
			// describe the message as a whole rather than one field.
			LuaScriptMgr.Push(L, obj.IsFreeze);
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
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name IsInitialized");
				else
					LuaDLL.luaL_error(L, "attempt to index IsInitialized on a nil value");
			}

			// True when all required fields of the message are set. Parse methods reject
			// uninitialised input, so values obtained from ParseFrom already satisfy it.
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
	/// SerializedSize worked example: a message holding only tag 1 as a varint of value 1 encodes
	/// as two bytes, one key byte (1 × 8 + 0 = 8) and one value byte, so it reports 2; a message
	/// with no fields set reports 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SerializedSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)o;
		
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);
				
				if (types == LuaTypes.LUA_TTABLE)
					LuaDLL.luaL_error(L, "unknown member name SerializedSize");
				else
					LuaDLL.luaL_error(L, "attempt to index SerializedSize on a nil value");
			}

			// Byte length the message would take when written, without any length prefix. The
			// message class computes it and can hold on to it after first use.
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
	static int GetOwnedCardInfoHpMp(IntPtr L)
	{
		try
		{
			// Exactly two stack slots are required: the receiver and the index.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetNetObjectSelf fetches slot 1 by type name. A dot call such as
			// card.GetOwnedCardInfoHpMp(2) leaves only the index on the stack, a count of 1, which
			// the two-slot check above is there to catch.
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.OwnedCardInfo");
			// The Lua number is truncated to int, so 1.9 becomes 1. The index is zero-based,
			// unlike Lua arrays: the first entry is 0, not 1. An index outside 0 to count minus 1
			// throws and ends up as a pending exception.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// The element comes from the message's list. Worked walk: with a count of 3 a loop
			// from 0 to count − 1 passes 0, 1 and 2; with a count of 0 the loop body never runs,
			// so an absent field needs no special case.
			com.norbelio.common.proto.client.OwnedCardInfoHpMp o = obj.GetOwnedCardInfoHpMp(arg0);
			// The element is its own message object; its fields are not among the members listed
			// in this class's tables.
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
	static int WriteTo(IntPtr L)
	{
		try
		{
			// Takes the receiver plus a coded output stream supplied by the caller.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Called as card:WriteTo(stream): slot 1 is card, fetched by type name, and slot 2 is
			// the stream.
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.OwnedCardInfo");
			// Slot 2 must hold an ICodedOutputStream. A plain System.IO.Stream does not implement
			// that interface, so a script wraps its stream in a coded output stream first.
			Google.ProtocolBuffers.ICodedOutputStream arg0 = (Google.ProtocolBuffers.ICodedOutputStream)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ICodedOutputStream));
			// Writes only the message body with no length prefix, so a reader must already know
			// the length or use ParseFrom on the exact bytes. Flushing the stream is left to the
			// caller.
			obj.WriteTo(arg0);
			// Returns no values to Lua; success is silent.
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
			// Exactly one slot, the receiver: card:GetHashCode() passes, while
			// NetOwnedCardInfo.GetHashCode() with nothing inside the parentheses does not.
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.OwnedCardInfo");
			// Derived from field contents, so two messages with the same fields give the same
			// number. It is not an identity handle.
			int o = obj.GetHashCode();
			// Equal hashes do not prove equal messages, so use Equals for a real comparison; the
			// int goes to Lua as a number.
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
			// Two slots, as in card:Equals(other). Unlike the other instance methods, this one
			// does not fetch its receiver by type name.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Uses an "as" cast rather than GetNetObjectSelf, so a nil or foreign receiver yields
			// null instead of throwing.
			com.norbelio.common.proto.client.OwnedCardInfo obj = LuaScriptMgr.GetVarObject(L, 1) as com.norbelio.common.proto.client.OwnedCardInfo;
			// GetVarObject accepts any Lua value, so other may be nil, a number or a message; a
			// value that is not an OwnedCardInfo compares unequal when the receiver is a message.
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			// With a null receiver the result is true only when the other argument is also nil;
			// for example Equals(nil, nil) returns true. Otherwise protobuf value equality
			// applies, so two separately parsed copies of the same bytes compare equal.
			bool o = obj != null ? obj.Equals(arg0) : arg0 == null;
			// The result goes back as a Lua boolean, ready for an if test.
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
		// Overloads are chosen by argument count and then by runtime type, in the order listed.
		// With one argument the order is coded input stream, then Stream, then byte array, then
		// ByteString. Reordering these checks can change which overload an ambiguous argument
		// reaches.
		try
		{
		// lua_gettop gives the argument count. A colon call such as
		// NetOwnedCardInfo:ParseFrom(bytes) adds the library table as a first argument, making the
		// count 2, so the one-argument branches are skipped and slot 1 holds the table; call it
		// with a dot.
		int count = LuaDLL.lua_gettop(L);

		// CheckTypes compares the Lua values from slot 1 onward with the listed types; only a
		// branch whose check passes fetches and casts, so a failed check moves on to the next
		// branch instead of throwing.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			// Reads fields from the coded stream until its input ends, and the result is pushed as
			// a new message handle.
			com.norbelio.common.proto.client.OwnedCardInfo o = com.norbelio.common.proto.client.OwnedCardInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			// The stream is read to its end as one message. Protobuf merges repeated occurrences,
			// so two encodings written back to back parse as a single message where later singular
			// values win and HpMp entries from both are kept; ParseDelimitedFrom keeps records
			// apart.
			com.norbelio.common.proto.client.OwnedCardInfo o = com.norbelio.common.proto.client.OwnedCardInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// The byte array is read element by element from a Lua table of numbers, each taken as
			// a byte. A Lua string is not accepted on this path.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			// Worked example: the table {8, 1} becomes the bytes 8 and 1. The first byte is a key,
			// 8 = 1 × 8 + 0, meaning tag 1 with wire type 0, so the second byte is read as a
			// varint value for the Id tag.
			com.norbelio.common.proto.client.OwnedCardInfo o = com.norbelio.common.proto.client.OwnedCardInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			// A ByteString already holds bytes, so this path needs no element-by-element
			// conversion from a Lua table.
			com.norbelio.common.proto.client.OwnedCardInfo o = com.norbelio.common.proto.client.OwnedCardInfo.ParseFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ICodedInputStream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ICodedInputStream arg0 = (Google.ProtocolBuffers.ICodedInputStream)LuaScriptMgr.GetLuaObject(L, 1);
			// The ExtensionRegistry must sit in slot 2. The two-argument branches test slot 1 in
			// nearly the order of the one-argument ones, except that ByteString is tried before
			// byte[] here.
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			// With a registry the parser can recognise the extension fields registered in it;
			// ordinary fields parse exactly as without one.
			com.norbelio.common.proto.client.OwnedCardInfo o = com.norbelio.common.proto.client.OwnedCardInfo.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.OwnedCardInfo o = com.norbelio.common.proto.client.OwnedCardInfo.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Google.ProtocolBuffers.ByteString), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			Google.ProtocolBuffers.ByteString arg0 = (Google.ProtocolBuffers.ByteString)LuaScriptMgr.GetLuaObject(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.OwnedCardInfo o = com.norbelio.common.proto.client.OwnedCardInfo.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(Google.ProtocolBuffers.ExtensionRegistry)))
		{
			// Same table-to-bytes conversion as the one-argument path, then the registry from slot
			// 2.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetLuaObject(L, 2);
			com.norbelio.common.proto.client.OwnedCardInfo o = com.norbelio.common.proto.client.OwnedCardInfo.ParseFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// Reached when the count or the types fit no overload, including zero arguments or more
		// than two. luaL_error unwinds into Lua, so the return is never reached.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.OwnedCardInfo.ParseFrom");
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
		// The stream must start with a varint length before the message bytes, which matches what
		// a delimited writer produces. Only the count selects the branch; GetNetObject checks the
		// argument types.
		try
		{
		// Only the count picks a branch. A colon call adds the library table, so
		// NetOwnedCardInfo:ParseDelimitedFrom(stream) arrives with a count of 2 and tries to read
		// the table as a Stream.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			// Worked prefix: a 300-byte message is preceded by the varint bytes 172 and 2, since
			// 300 = 2 × 128 + 44 and the first byte is 44 + 128 = 172, its high bit saying another
			// byte follows; a length up to 127 takes one byte.
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			// Reads the prefix and then that many bytes, leaving the stream at the start of the
			// next record, so repeated calls walk a stream of delimited messages one at a time.
			com.norbelio.common.proto.client.OwnedCardInfo o = com.norbelio.common.proto.client.OwnedCardInfo.ParseDelimitedFrom(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1, typeof(System.IO.Stream));
			// Both slots are fetched and cast before any bytes are read, so a wrong registry
			// argument fails without consuming input from the stream.
			Google.ProtocolBuffers.ExtensionRegistry arg1 = (Google.ProtocolBuffers.ExtensionRegistry)LuaScriptMgr.GetNetObject(L, 2, typeof(Google.ProtocolBuffers.ExtensionRegistry));
			com.norbelio.common.proto.client.OwnedCardInfo o = com.norbelio.common.proto.client.OwnedCardInfo.ParseDelimitedFrom(arg0,arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.OwnedCardInfo.ParseDelimitedFrom");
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
		// A dot call NetOwnedCardInfo.CreateBuilder() gives a count of 0 and an empty builder. A
		// colon call passes the library table, giving a count of 1 and sending the table to the
		// copy-from branch, where it is not an OwnedCardInfo.
		int count = LuaDLL.lua_gettop(L);

		// With no arguments the builder starts empty. Values are set on it, and Build produces the
		// new immutable message.
		if (count == 0)
		{
			com.norbelio.common.proto.client.OwnedCardInfo.Builder o = com.norbelio.common.proto.client.OwnedCardInfo.CreateBuilder();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 1)
		{
			// With one argument the builder is pre-filled from the given message. The source
			// message is left as it is; only the builder's copy changes.
			com.norbelio.common.proto.client.OwnedCardInfo arg0 = (com.norbelio.common.proto.client.OwnedCardInfo)LuaScriptMgr.GetNetObject(L, 1, typeof(com.norbelio.common.proto.client.OwnedCardInfo));
			// Slot 1 is fetched as an OwnedCardInfo. Passing DefaultInstance yields a builder with
			// no fields set, the same as the no-argument form.
			com.norbelio.common.proto.client.OwnedCardInfo.Builder o = com.norbelio.common.proto.client.OwnedCardInfo.CreateBuilder(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		// More than one argument fits no overload and raises a Lua error.
		LuaDLL.luaL_error(L, "invalid arguments to method: com.norbelio.common.proto.client.OwnedCardInfo.CreateBuilder");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToBuilder(IntPtr L)
	{
		try
		{
			// One slot, the receiver, as in card:ToBuilder().
			LuaScriptMgr.CheckArgsCount(L, 1);
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.OwnedCardInfo");
			// Same result as CreateBuilder(obj), but called on the instance. Edits go to the
			// builder and do not alter obj.
			com.norbelio.common.proto.client.OwnedCardInfo.Builder o = obj.ToBuilder();
			// The builder goes to Lua as an object handle; its setters and Build belong to the
			// builder type and are not in this class's tables.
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
			// The receiver is still fetched and cast by type name, so calling this on nil or on
			// another type fails even though none of its fields are read.
			com.norbelio.common.proto.client.OwnedCardInfo obj = (com.norbelio.common.proto.client.OwnedCardInfo)LuaScriptMgr.GetNetObjectSelf(L, 1, "com.norbelio.common.proto.client.OwnedCardInfo");
			// Returns an empty builder of this message type, not a copy of obj's fields; use
			// ToBuilder to keep them.
			com.norbelio.common.proto.client.OwnedCardInfo.Builder o = obj.CreateBuilderForType();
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
