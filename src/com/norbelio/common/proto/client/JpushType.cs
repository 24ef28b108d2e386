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
		/// <summary>
		/// The player's settings (NManagerGame.AllSetValue) default to bits 0 to 19 on, less the
		/// three PUSH_TYPE ones: these take the free bits below 2^20, the two sound switches above
		/// the notices, so that NStateButton's sound and push displays never meet.
		/// </summary>
		ShowLineTip = 2,
		JpushBackGroundMusic = 512,
		JpushSound = 1024,
		PUSH_TYPE_PVP_COMPETITION = 2048,
		PUSH_TYPE_MERCENARY = 4096,
		PUSH_TYPE_PVE = 8192,
		/// <summary>
		/// The two sound switches under their other names: the settings buttons (NStateButton, from
		/// PUSH_MUSIC to PUSH_YINXIAO) store them and the lobby switches them as JpushBackGroundMusic
		/// and JpushSound; the sound players read the sound effects as SOUNDEFFECT.
		/// </summary>
		PUSH_MUSIC = JpushBackGroundMusic,
		PUSH_YINXIAO = JpushSound,
		SOUNDEFFECT = JpushSound,
		/// <summary>
		/// The push switches of the settings (NStateButton, above GROUP1 up to LEQI) are the notices,
		/// bits 0 to 8, which NManagerPush.SetPushData makes the push tags of.
		/// </summary>
		GROUP1 = JPUSH_INIT,
		LEQI = JPUSH_BECOME_NOTICE,
		JPUSH_MOBA = 1073741824
	}
}
