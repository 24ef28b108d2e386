/*
 * Client event kinds, each with an explicit value from 1 to 11; no member takes 6.
 */
namespace com.norbelio.common.proto.client{
	public enum EventType
	{
		FIRST_LOGIN = 1,
		OPEN_EVENT = 2,
		COMPETITION_EVENT = 3,
		DOUBLE_REWARD_EVENT = 4,
		BECOME_NOTICE = 5,
		FIRST_CHARGE = 7,
		MONTHLY_CARD = 8,
		ACTOR_COLLECT = 9,
		AD_NOTICE = 10,
		DAILY_RECHARGE = 11
	}
}
