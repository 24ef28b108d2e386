namespace com.norbelio.common.proto.client{
	public enum GuildMercenaryIndex
	{
		/// <summary>
		/// GODROAD_MER is 2 and DEMONTOWER_MER is 3 by implicit counting.
		/// </summary>
		ALL_MER = 1,
		GODROAD_MER,
		DEMONTOWER_MER,
		GME_UnionPVE,
		DEMON_TOWER_TEAM,
		GOD_ROADTEAM,
		demon_tower_mercenary,
		goblin_mercenary,
		GuildMercenaryIndex_DemonTower,
		GuildMercenaryIndexMainline,
		GuildMercenaryIndexDemonTower,
		GuildMercenaryIndexGodRoad
	}
}
