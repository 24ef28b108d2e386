/*
 * Lists owned-card types, with implicit values 0, 1 and 2 in declaration order.
 */
namespace com.norbelio.common.proto.client{
	public enum OwnedCardType
	{
		OCT_DEFAULT,
		OCT_NOFREEZE,
		OCT_NODEAD
	}
}
