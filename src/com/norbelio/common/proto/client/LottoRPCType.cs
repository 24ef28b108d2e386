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
		rpcType_FreeRmb,
		LottoRPCType_RMBTenTimesCommonNew,
		// The draws' other names: UILottoGame's Basics (gold), Regular (rmb) and Vip pages number
		// them one, free, ten as here; the item-point draws are the gold pool's.
		ReqBasics1 = LottoGoldOne,
		LottoRPCType_ItemOncePaid = LottoGoldOne,
		ReqBasics2 = LottoGoldFree,
		FREE_GOLD = LottoGoldFree,
		LottoRPCType_ItemOnceFree = LottoGoldFree,
		ReqBasics3 = LottoGoldTen,
		ReqRegular1 = LottoRMBOne,
		LOTTO_RPC_ONE_COMMON_AWARD_BY_RMB = LottoRMBOne,
		ReqRegular2 = LottoRMBFree,
		ReqRegular3 = LottoRMBTen,
		LOTTO_RPC_TEN_COMMON_AWARD_BY_RMB = LottoRMBTen,
		LottoRPCType_RMBTenTimesCommon = LottoRMBTen,
		ReqVip1 = LottoVIPOne,
		ReqVip2 = LottoVIPTen,
		LottoRPCType_VIPTenTimesCommon = LottoVIPTen
	}
}
