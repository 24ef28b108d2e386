namespace com.norbelio.common.proto.client{
	public enum ShopPageType
	{
		/// <summary>
		/// Pages are numbered 1 to 6 in this order.
		/// </summary>
		COMMON_SHOP = 1,
		COMPETITION_SHOP,
		BECOME_SHOP,
		GOD_ROAD_SHOP,
		VIP_SHOP,
		DEMON_TOWER_SHOP,
		COMPETITION,
		BECOME,
		GOD_ROAD,
		COIN,
		RMB,
		DEMONTOWER,
		HeroShop,
		SPT_COMPETITION,
		SPT_BECOME_MYSTIC,
		SPT_GODROAD,
		SPT_NORMAL,
		SPT_RMB,
		SPT_DEMONTOWER,
		SPTNormal,
		SPTPower,
		SPTHebdomadCosume,
		SPTHebdomadJjc,
		SPTHonor,
		ShopPageType_DemonTower,
		SPT_VIP,
		SPT_REINCARNATION,
		SPT_SUPERROAD,
		SPT_PATA,
		ShopPageTypeSell
	}
}
