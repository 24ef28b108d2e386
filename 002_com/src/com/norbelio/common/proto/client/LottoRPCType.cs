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
		LottoVIPTen
	}
}
