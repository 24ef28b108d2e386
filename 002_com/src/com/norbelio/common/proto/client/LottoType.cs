namespace com.norbelio.common.proto.client{
	public enum LottoType
	{
		/// <summary>
		/// Implicit values 1 to 3, matching the pool prefixes in LottoRPCType.
		/// </summary>
		LottoGold = 1,
		LottoRMB,
		LottoVIP
	}
}
