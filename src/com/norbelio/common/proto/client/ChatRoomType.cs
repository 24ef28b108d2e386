namespace com.norbelio.common.proto.client{
	public enum ChatRoomType
	{
		/// <summary>
		/// The numbers of the room's message list and of GotyeMsgToLua.RoomType (1, 2, 3).
		/// </summary>
		CHAT_ROOM_TYPE_WORLD_ROOM = 1,
		CHAT_ROOM_TYPE_SYS_ROOM = 2,
		CHAT_ROOM_TYPE_GUILD_ROOM = 3
	}
}
