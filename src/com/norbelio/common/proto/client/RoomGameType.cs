namespace com.norbelio.common.proto.client{
	public enum RoomGameType
	{
		/// <summary>
		/// MPVP is 2 by implicit counting.
		/// </summary>
		MPVE = 1,
		MPVP,
		// The names the room states use.
		RGT_MPVE = MPVE,
		RGT_Mpvp = MPVP
	}
}
