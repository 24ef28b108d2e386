namespace com.norbelio.common.proto.client{
	public enum AwardType
	{
		// Compared with the ranking awards' CommonAwardType (NSysRankingAward.AwardCountByType).
		RMB = (int)CommonAwardType.COMMON_AWARD_TYPE_DIAMOND,
		GOLD = (int)CommonAwardType.COMMONAWARD_TYPE_GOLD,
		CURRENCY = (int)CommonAwardType.COMMON_AWARD_TYPE_CURRENCY
	}
}
