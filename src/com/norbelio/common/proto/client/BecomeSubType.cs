/*
 * Lists four sub-types whose values, 0 to 3, follow declaration order.
 */
namespace com.norbelio.common.proto.client{
	public enum BecomeSubType
	{
		BE_EMERGENT,
		Exchange11,
		BecomeSubType_NORMAL,
		BecomeSubType_TRIALSQUAD
	}
}
