namespace com.norbelio.common.proto.client{
	public enum JunglingState
	{
		/// <summary>
		/// Cast to int and stored as a JunglingStatus (NDataJunglingPackage): JS_Doing is JUNGLING,
		/// JS_Awarded is NONE, the idle state an actor returns to once the reward is taken.
		/// </summary>
		JS_Doing = 3,
		JS_Awarded = (int)JunglingStatus.NONE
	}
}
