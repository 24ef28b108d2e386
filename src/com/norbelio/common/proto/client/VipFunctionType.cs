namespace com.norbelio.common.proto.client{
	public enum VipFunctionType
	{
		// The VIP table's types, as EVipType numbers them: the cloister's row (chapter) and actor
		// resets (UISelectActor reads the actor one as 22), and the arena's cool-down reset and bought
		// count (CompletionCDRest, CompletionTicketRest).
		RESET_RUNE_REFRESH_COUNT = 21,
		HAVEN_RESET_REFRESH_COUNT = 22,
		PVP_UNLOCK_TIME = 16,
		PVP_COUNT = 5
	}
}
