namespace com.norbelio.common.proto.client{
	public enum BossType
	{
		BOSS_TYPE_NORMAL,
		ExtraBoss,
		// The other names of the normal boss (the map table writes both NormalBoss and BOSS_TYPE_NORMAL).
		NormalBoss = BOSS_TYPE_NORMAL,
		BOSS_Normal = BOSS_TYPE_NORMAL
	}
}
