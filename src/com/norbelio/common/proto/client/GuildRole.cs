/*
 * Guild member roles 0 to 2; the default value 0 is Normal.
 */
namespace com.norbelio.common.proto.client{
	public enum GuildRole
	{
		Normal = 0,
		Elder = 1,
		Leader = 2
	}
}
