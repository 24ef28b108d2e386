namespace com.norbelio.common.proto.client{
	public enum ActivityErrorCode
	{
		/// <summary>
		/// Two spellings of the same codes are in use: NRequest.Start.cs tests ACEC_3 and ACEC_1 where
		/// NRequest.GoldEventsAndTower.cs tests NO_SATISFIED_CONDITION and NOT_MATCHED_DEVICEID for the
		/// same tips (2141, 2142).
		/// </summary>
		SUCCESS_AC = 0,
		ACEC_1 = 1,
		NOT_MATCHED_DEVICEID = 1,
		ACEC_3 = 3,
		NO_SATISFIED_CONDITION = 3
	}
}
