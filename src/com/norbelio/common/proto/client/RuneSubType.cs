/*
 * Rune sub-types numbered from 1: three physical, three magic, then RUNE_SUBTYPE_BLOOD as 7.
 */
namespace com.norbelio.common.proto.client{
	public enum RuneSubType
	{
		RUNE_SUBTYPE_PHYSICAL_ATTACK = 1,
		RUNE_SUBTYPE_PHYSICAL_CRIT_ATTACK,
		RUNE_SUBTYPE_PHYSICAL_DEFENCE_ATTACK,
		RUNE_SUBTYPE_MAGIC_ATTACK,
		RUNE_SUBTYPE_MAGIC_CRIT_ATTACK,
		RUNE_SUBTYPE_MAGIC_DEFENCE_ATTACK,
		RUNE_SUBTYPE_BLOOD
	}
}
