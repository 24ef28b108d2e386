namespace com.norbelio.common.proto.client{
	public enum LottoRPCType
	{
		/// <summary>
		/// Each pool takes three codes in order; LottoVIP has no free draw.
		/// </summary>
		LottoGoldOne = 1,
		LottoGoldFree,
		LottoGoldTen,
		LottoRMBOne,
		LottoRMBFree,
		LottoRMBTen,
		LottoVIPOne,
		LottoVIPTen,
		LOTTO_RPC_ONE_COMMON_AWARD_BY_RMB,
		LOTTO_RPC_TEN_COMMON_AWARD_BY_RMB,
		FREE_GOLD,
		rpcType_FreeRmb,
		LottoRPCType_ItemOnceFree,
		LottoRPCType_ItemOncePaid,
		LottoRPCType_RMBTenTimesCommonNew,
		LottoRPCType_RMBTenTimesCommon,
		LottoRPCType_VIPTenTimesCommon,
		ReqBasics2,
		ReqBasics1,
		ReqBasics3,
		ReqRegular2,
		ReqRegular1,
		ReqRegular3,
		ReqVip1,
		ReqVip2
	}
}
