namespace com.norbelio.common.proto.client{
	public enum BossType
	{
		BOSS_TYPE_NORMAL,
		NormalBoss,
		ExtraBoss,
		BOSS_Normal
	}
}
