/*
 * Purchase count kinds, each with an explicit value; they run from HEART at 1 to
 * COMPETITION_REFRESH_COUNT at 16 with no gap.
 */
namespace com.norbelio.common.proto.client{
	public enum PurchaseCountType
	{
		HEART = 1,
		SKILL_POINT = 2,
		ELITE = 3,
		GOLD_SHOP = 4,
		SHOP_REFRESH = 5,
		COMPETITION_SHOP_REFRESH = 6,
		LONG_MATCH_SHOP_REFRESH = 7,
		COURAGE_BUY = 8,
		COMPETITION_BUY_COUNT = 9,
		BECOME_COUNT = 10,
		BECOME_SHOP_REFRESH = 11,
		VIP_SHOP_REFRESH = 12,
		Purchase_RUNE_CHAPTER_RESET = 13,
		Purchase_RUNE_ACTOR_RESET = 14,
		Purchase_DEMON_TOWER_SHOP_REFRESH = 15,
		COMPETITION_REFRESH_COUNT = 16
	}
}
