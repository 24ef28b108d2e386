namespace com.norbelio.common.proto.client{
	public enum JunglingStatus
	{
		/// <summary>
		/// Starts at 1, so zero is never a valid status.
		/// </summary>
		NOT_READY = 1,
		READY,
		JUNGLING,
		NOT_REWARDED,
		NONE,
		REWARDING,
		REWARDABLE,
		SELECTED
	}
}
