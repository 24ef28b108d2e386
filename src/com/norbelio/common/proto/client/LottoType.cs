namespace com.norbelio.common.proto.client{
	public enum LottoType
	{
		/// <summary>
		/// Implicit values 1 to 3, matching the pool prefixes in LottoRPCType.
		/// </summary>
		LottoGold = 1,
		LottoRMB,
		LottoVIP,
		// The pools' other names: gold (free draws, paid in gold), rmb (the Regular page), VIP (paid in
		// diamonds, no free draw).
		LOTTO_TYPE_ONE_GOLD = LottoGold,
		LottoType_ItemPoint = LottoGold,
		LOTTO_TYPE_ONE_RMB = LottoRMB,
		LottoType_RMBHAFT = LottoRMB,
		Regular = LottoRMB,
		LOTTO_TYPE_ALL_STUFF_RMB = LottoVIP,
		LottoType_VIP_TEN = LottoVIP
	}
}
