namespace com.norbelio.common.proto.client{
	public enum AwardType
	{
		RMB,
		GOLD,
		CURRENCY
	}
}
