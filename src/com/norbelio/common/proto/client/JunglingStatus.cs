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
		// The actor states of NDataJunglingPackage, which stores the server's status under them:
		// 1 free, 2 selected, 3 out (rewarding), 4 reward to take.
		NONE = NOT_READY,
		SELECTED = READY,
		REWARDING = JUNGLING,
		REWARDABLE = NOT_REWARDED
	}
}
