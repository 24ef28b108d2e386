namespace com.norbelio.common.proto.client{
	public enum PlayerTeamIndex
	{
		/// <summary>
		/// Explicit 6 and 13 realign the count; 6 through 12 follow by order.
		/// </summary>
		PlayerTeam_None = 0,
		PlayerTeam_Pve,
		PlayerTeam_Mpve,
		PlayerTeam_Pvp_Attack,
		PlayerTeam_Pvp_Defend,
		PlayerTeam_Become,
		PlayerTeam_Practice_Physic = 6,
		PlayerTeam_Practice_Magic,
		PlayerTeam_Practice_Goddess,
		PlayerTeam_Practice_Gold,
		PlayerTeam_Practice_Exp,
		PlayerTeam_DEMON_TOWER,
		PlayerTeam_GodRoad,
		PlayerTeam_Cloister = 13,
		/// <summary>
		/// Auto jungling teams take 21 to 24, apart from the ordinary teams.
		/// </summary>
		PlayerTeam_Auto_Jungling_1 = 21,
		PlayerTeam_Auto_Jungling_2,
		PlayerTeam_Auto_Jungling_3,
		PlayerTeam_Auto_Jungling_4,
		NL_PlayerTwo,
		NL_PlayerThree,
		MERCENARY,
		PlayerTeamIndexOptionalRoads,
		PlayerTeamIndexPataDefender,
		PlayerTeamIndexTempleDefender,
		// The other names of the teams, each told by the start request it feeds (UISelectActor)
		// or by the team it is stored and read back under.
		// Ordinary levels: LevelStart reads the Dungeon team.
		Dungeon = PlayerTeam_Pve,
		PlayerTeamIndexLevelback = PlayerTeam_Pve,
		// Multiplayer rooms.
		RandomMPVE_PT = PlayerTeam_Mpve,
		PlayerTeamIndexMultiplayerGame = PlayerTeam_Mpve,
		// Arena attack: the ready-competition and open-competition requests fetch it.
		PTI_PVP_ATTACK_TEAM = PlayerTeam_Pvp_Attack,
		PTI_Competition = PlayerTeam_Pvp_Attack,
		PlayerCompetition = PlayerTeam_Pvp_Attack,
		ADVENTURE = PlayerTeam_Pvp_Attack,
		PlayerTeamIndexOptionalRoadsAttacker = PlayerTeam_Pvp_Attack,
		// Arena defence: the history view and the defence panel show it.
		PTI_PVP_DEFEND_TEAM = PlayerTeam_Pvp_Defend,
		PTI_CompetitionHistory = PlayerTeam_Pvp_Defend,
		COMPETITION = PlayerTeam_Pvp_Defend,
		PlayerTeamIndexOptionalRoadsDefender = PlayerTeam_Pvp_Defend,
		// Become levels: BecomeStart reads the Become team.
		Become = PlayerTeam_Become,
		PlayerTeamIndexSoulBondDefender = PlayerTeam_Become,
		// The two ends of the practice teams, the range UISelectActor starts practice levels for.
		PlayerTeamIndexNewcomerDefender = PlayerTeam_Practice_Physic,
		PlayerTeamIndexAbyssalCaveDefender = PlayerTeam_Practice_Exp,
		// Demon tower.
		NL_DemoRoad = PlayerTeam_DEMON_TOWER,
		PTI_DemonTower = PlayerTeam_DEMON_TOWER,
		PlayerTeamIndex_DemonTower = PlayerTeam_DEMON_TOWER,
		PlayerTeamIndexAltarDefender = PlayerTeam_DEMON_TOWER,
		// God road.
		NL_GodRoad = PlayerTeam_GodRoad,
		TIN_PlayerTeamIndex_GodPVE_My = PlayerTeam_GodRoad,
		PTI_GodRoad = PlayerTeam_GodRoad,
		GODROAD = PlayerTeam_GodRoad,
		PTI_GOD_ROAD = PlayerTeam_GodRoad,
		PlayerTeamIndexGodRoads = PlayerTeam_GodRoad,
		// Cloister.
		NL_Cloister = PlayerTeam_Cloister,
		PTI_Cloister = PlayerTeam_Cloister,
		PLAYER_TEAM_CLOISTER = PlayerTeam_Cloister,
		PlayerTeamIndexCloister = PlayerTeam_Cloister
	}
}
