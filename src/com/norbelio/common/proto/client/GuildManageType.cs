/*
 * Guild management actions numbered from 0, so DISMISS_GUILD is 6.
 */
namespace com.norbelio.common.proto.client{
	public enum GuildManageType
	{
		LEADER = 0,
		APPLY,
		MEMBER_MANAGE,
		CHANGE_NOTE,
		SETTING,
		ALL_MAIL,
		DISMISS_GUILD
	}
}
