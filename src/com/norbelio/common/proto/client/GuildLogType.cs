/*
 * Guild log entry kinds numbered from 1, so RemoveMem is 11.
 */
namespace com.norbelio.common.proto.client{
	public enum GuildLogType
	{
		LevelRest = 1,
		Notice,
		Icon,
		IconKuan,
		Name,
		AddElder,
		RemoveElder,
		ChangeLeader,
		Quit,
		Join,
		RemoveMem
	}
}
