namespace com.norbelio.common.proto.client{
	public enum GuildMercenaryIndex
	{
		/// <summary>
		/// GODROAD_MER is 2 and DEMONTOWER_MER is 3 by implicit counting.
		/// </summary>
		ALL_MER = 1,
		GODROAD_MER,
		DEMONTOWER_MER,
		GuildMercenaryIndexMainline,
		// The names the hire and list requests use: each fills the god road or the demon tower
		// mercenary list.
		GME_UnionPVE = GODROAD_MER,
		GOD_ROADTEAM = GODROAD_MER,
		goblin_mercenary = GODROAD_MER,
		GuildMercenaryIndexGodRoad = GODROAD_MER,
		DEMON_TOWER_TEAM = DEMONTOWER_MER,
		demon_tower_mercenary = DEMONTOWER_MER,
		GuildMercenaryIndex_DemonTower = DEMONTOWER_MER,
		GuildMercenaryIndexDemonTower = DEMONTOWER_MER
	}
}
