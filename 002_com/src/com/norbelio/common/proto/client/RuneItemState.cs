namespace com.norbelio.common.proto.client{
	public enum RuneItemState
	{
		/// <summary>
		/// Implicit values 1 to 3; order fixes the numbers.
		/// </summary>
		RuneItemState_Lock = 1,
		RuneItemState_Pass,
		RuneItemState_UnPass,
		LOCKED,
		UNLOCKED,
		COMPLETE
	}
}
