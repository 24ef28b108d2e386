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
		DEMON_TOWER_SHOP
	}
}
