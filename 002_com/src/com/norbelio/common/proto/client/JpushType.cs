namespace com.norbelio.common.proto.client{
	public enum JpushType
	{
		/// <summary>
		/// Powers of two, so values combine as bit flags, for example 16 | 32 = 48.
		/// </summary>
		JPUSH_INIT = 0,
		JPUSH_ACTIVITY_GET_HEART = 1,
		JPUSH_SHOP_FRESH = 4,
		JPUSH_HEART_RECOVER = 16,
		JPUSH_COURAGE_RECOVER = 32,
		JPUSH_SKILL_POINT_RECOVER = 64,
		JPUSH_COMPETITION_BE_ATTACK = 128,
		JPUSH_BECOME_NOTICE = 256,
		/// <summary>
		/// These switches sit at bits 15 to 18, clear of the notice bits.
		/// </summary>
		JPUSH_NO_SOUND = 32768,
		JPUSH_NO_MUSIC = 65536,
		JPUSH_NO_LINE = 131072,
		JPUSH_NO_CONTROL = 262144,
		ShowLineTip = 524288,
		JpushBackGroundMusic = 1048576,
		JpushSound = 2097152,
		SOUNDEFFECT = 4194304,
		PUSH_TYPE_PVP_COMPETITION = 8388608,
		PUSH_TYPE_MERCENARY = 16777216,
		PUSH_TYPE_PVE = 33554432,
		PUSH_MUSIC = 67108864,
		PUSH_YINXIAO = 134217728,
		GROUP1 = 268435456,
		LEQI = 536870912,
		JPUSH_MOBA = 1073741824
	}
}
