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
		ShopPageTypeSell,
		// The pages' other names, told apart by the currency each is paid in: gold, competition
		// gold, become gold, god gold, diamonds (Rmb, the VIP page) and demon tower gold.
		COIN = COMMON_SHOP,
		SPT_NORMAL = COMMON_SHOP,
		SPTNormal = COMMON_SHOP,
		HeroShop = COMMON_SHOP,
		COMPETITION = COMPETITION_SHOP,
		SPT_COMPETITION = COMPETITION_SHOP,
		SPTHebdomadJjc = COMPETITION_SHOP,
		BECOME = BECOME_SHOP,
		SPT_BECOME_MYSTIC = BECOME_SHOP,
		SPT_REINCARNATION = BECOME_SHOP,
		SPTHebdomadCosume = BECOME_SHOP,
		GOD_ROAD = GOD_ROAD_SHOP,
		SPT_GODROAD = GOD_ROAD_SHOP,
		SPT_SUPERROAD = GOD_ROAD_SHOP,
		SPTHonor = GOD_ROAD_SHOP,
		SPT_VIP = VIP_SHOP,
		RMB = VIP_SHOP,
		SPT_RMB = VIP_SHOP,
		SPTPower = VIP_SHOP,
		DEMONTOWER = DEMON_TOWER_SHOP,
		SPT_DEMONTOWER = DEMON_TOWER_SHOP,
		SPT_PATA = DEMON_TOWER_SHOP,
		ShopPageType_DemonTower = DEMON_TOWER_SHOP
	}
}
