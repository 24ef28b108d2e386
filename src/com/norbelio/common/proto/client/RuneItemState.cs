namespace com.norbelio.common.proto.client{
	public enum RuneItemState
	{
		/// <summary>
		/// Implicit values 1 to 3; order fixes the numbers.
		/// </summary>
		RuneItemState_Lock = 1,
		RuneItemState_Pass,
		RuneItemState_UnPass,
		// The cloister rows' names (NDataCloisterPackage): completing a row opens the next locked one.
		LOCKED = RuneItemState_Lock,
		UNLOCKED = RuneItemState_UnPass,
		COMPLETE = RuneItemState_Pass
	}
}
