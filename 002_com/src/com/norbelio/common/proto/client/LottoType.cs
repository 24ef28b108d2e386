namespace com.norbelio.common.proto.client{
	public enum LottoType
	{
		/// <summary>
		/// Implicit values 1 to 3, matching the pool prefixes in LottoRPCType.
		/// </summary>
		LottoGold = 1,
		LottoRMB,
		LottoVIP,
		LOTTO_TYPE_ONE_RMB,
		LOTTO_TYPE_ONE_GOLD,
		LOTTO_TYPE_ALL_STUFF_RMB,
		LottoType_VIP_TEN,
		LottoType_ItemPoint,
		LottoType_RMBHAFT,
		Regular
	}
}
