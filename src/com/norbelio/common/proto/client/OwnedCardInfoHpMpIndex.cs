/*
 * Indexes counted from 0: TOWER is 0, GOD 1, RUNE 2.
 */
namespace com.norbelio.common.proto.client{
	public enum OwnedCardInfoHpMpIndex
	{
		OwnedCardInfoHpMpIndex_TOWER,
		OwnedCardInfoHpMpIndex_GOD,
		OwnedCardInfoHpMpIndex_RUNE
	}
}
