/*
 * Guild join settings 0 to 2; the default value 0 is FORBIDDEN_JOIN.
 */
namespace com.norbelio.common.proto.client{
	public enum GuildApplyType
	{
		FORBIDDEN_JOIN = 0,
		ALL_JOIN = 1,
		NOTIFY_JOIN = 2
	}
}
