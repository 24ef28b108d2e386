namespace com.norbelio.common.proto.client{
	public enum CloisterErrorEnum
	{
		/// <summary>
		/// Each code has two spellings: NRequest.GuildAndRunes.cs and NRequest.Client.cs test different
		/// names for the same results (the tips shown are cloister_rmb_less and cloister_no_reset_call in
		/// both).
		/// </summary>
		CLOISTER_SUCCESS = 0,
		cloister_no_error = 0,
		CLOISTER_RMBLESS = 1,
		cloister_rmb_less = 1,
		CLOISTER_NOBUYTIME = 2,
		cloister_no_reset_call = 2
	}
}
