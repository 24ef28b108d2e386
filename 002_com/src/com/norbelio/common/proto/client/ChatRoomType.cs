namespace com.norbelio.common.proto.client{
	public enum ChatRoomType
	{
		CHAT_ROOM_TYPE_WORLD_ROOM,
		CHAT_ROOM_TYPE_SYS_ROOM,
		CHAT_ROOM_TYPE_GUILD_ROOM
	}
}
