namespace com.norbelio.common.proto.client{
	public enum RankingType
	{
		/// <summary>
		/// Starts at 1; the rest count up implicitly to 3.
		/// </summary>
		COMPETITION_RANKING = 1,
		ALL_DEMON_TOWER,
		SUM_REGISTER,
		rank_Arena,
		RANKINGTYPE_LOCAL,
		RT_ARENA,
		RT_Pata,
		RT_SIGNIN,
		RankingSignIn
	}
}
