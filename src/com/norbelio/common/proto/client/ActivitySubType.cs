/*
 * Declares an enum whose only member, ST_NewbieActivity, has the implicit value 0.
 */
namespace com.norbelio.common.proto.client{
	public enum ActivitySubType
	{
		ST_NewbieActivity
	}
}
