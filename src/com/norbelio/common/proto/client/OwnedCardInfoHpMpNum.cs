/*
 * Two indexes counted from 0: MIN is 0 and MAX is 1.
 */
namespace com.norbelio.common.proto.client{
	public enum OwnedCardInfoHpMpNum
	{
		OwnedCardInfoHpMpIndex_MIN,
		OwnedCardInfoHpMpIndex_MAX
	}
}
