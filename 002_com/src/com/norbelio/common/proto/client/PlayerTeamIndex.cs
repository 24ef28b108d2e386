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
		PlayerTeam_Auto_Jungling_4
	}
}
