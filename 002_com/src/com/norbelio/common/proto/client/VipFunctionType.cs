namespace com.norbelio.common.proto.client{
	public enum VipFunctionType
	{
		RESET_RUNE_REFRESH_COUNT,
		HAVEN_RESET_REFRESH_COUNT,
		PVP_UNLOCK_TIME,
		PVP_COUNT
	}
}
