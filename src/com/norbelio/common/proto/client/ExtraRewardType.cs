/*
 * Extra reward kinds numbered on from 1, so STUFF is 8.
 */
namespace com.norbelio.common.proto.client{
	public enum ExtraRewardType
	{
		EXTRA_BECOME = 1,
		EXTRA_ROOM_GAME_FOUR,
		EXTRA_ROOM_OWNER_REWARD,
		EXTRA_ROOM_GAME_THREE,
		EXTRA_ROOM_GAME_TWO,
		PACK,
		CARD_EXP,
		STUFF
	}
}
