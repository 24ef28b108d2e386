namespace com.norbelio.common.proto.client{
	public enum RankingType
	{
		/// <summary>
		/// Starts at 1; the rest count up implicitly to 3.
		/// </summary>
		COMPETITION_RANKING = 1,
		ALL_DEMON_TOWER,
		SUM_REGISTER,
		// The names the ranking requests use for the arena, the tower (pata) and the sign-in lists,
		// numbered as NCtxGame.ERankingType and the ranking award table.
		rank_Arena = COMPETITION_RANKING,
		RANKINGTYPE_LOCAL = COMPETITION_RANKING,
		RT_ARENA = COMPETITION_RANKING,
		RT_Pata = ALL_DEMON_TOWER,
		RT_SIGNIN = SUM_REGISTER,
		RankingSignIn = SUM_REGISTER
	}
}
