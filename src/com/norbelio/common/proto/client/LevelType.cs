namespace com.norbelio.common.proto.client{
	public enum LevelType
	{
		/// <summary>
		/// Gaps at 7 and 8 are unused; explicit values keep later codes fixed.
		/// </summary>
		ELTypeDefault = 0,
		ELTypeOrdinary = 1,
		ELTypeElite = 2,
		ELTypePVP = 3,
		ELTypeSociaty = 4,
		ELTypeBecome = 5,
		ELTypePractice = 6,
		ELTypeTest = 9,
		ELTYPE_DEMON = 10,
		ELTypeGodRoad = 11,
      ELTypeCloister = 12,
      ELTypeMPVP = 13,
		ET_Crazy,
		LEVEL_TYPE_PVE,
		PRACTICE,
		PRACTICE_BECOME,
		LEVEL_MYSELF,
		LEVEL_NIGHTMARE,
		LEVEL_SCORE_BOUNS,
		LEVEL_EXTRA_BOSS,
		LEVEL_COURSE_TRAINING,
		// No level selected: the game's reset writes 0.
		None = ELTypeDefault,
		// The arena (competition) levels.
		Competition = ELTypePVP,
		LEVEL_PVP = ELTypePVP,
		// The become levels: the become map, their daily counts, the become branch of the
		// difficulty select.
		BECOME = ELTypeBecome,
		ComingLevel = ELTypeBecome,
		ELT_BecomePass = ELTypeBecome,
		lvt_daily = ELTypeBecome,
		// The become levels' tries as the difficulty select's labels show them (a count and, when
		// none are left, the reset that buys one).
		EArena = ELTypeBecome,
		// The trial (practice) levels, the map table's type 6: NUIWidgetTrial selects
		// LevelType_Trial and opens the difficulty select, which tests ELT_PracticPass; its labels
		// show the tries without a reset.
		EGold = ELTypePractice,
		Trial = ELTypePractice,
		TRIAL = ELTypePractice,
		LevelType_Trial = ELTypePractice,
		ELT_PracticPass = ELTypePractice,
		lvt_practice = ELTypePractice,
		// The demon tower (pata) levels, the map table's type 10.
		DemonTower = ELTYPE_DEMON,
		LEVEL_TYPE_DEMON_TOWER = ELTYPE_DEMON,
		LevelType_Tower = ELTYPE_DEMON,
		// The god road levels, the map table's type 11.
		GodRoad = ELTypeGodRoad,
		LEVEL_TYPE_GOD_ROAD = ELTypeGodRoad,
		// The cloister levels.
		Cloister = ELTypeCloister,
		CLOISTERLEVEL = ELTypeCloister,
		// The multiplayer levels, which take MPVPHPRatio.
		NWT_MP = ELTypeMPVP,
		// The ordinary levels ("common", as in the game's eliteOrCommon).
		LEVEL_COMMON = ELTypeOrdinary,
		// The names the game's files also use for the ordinary and the elite levels (the map table's types 1 and 2).
		NORMAL_LEVEL = ELTypeOrdinary,
		ORDINARY = ELTypeOrdinary,
		LevelGameMain = ELTypeOrdinary,
		Normal_LT = ELTypeOrdinary,
		Normal1 = ELTypeOrdinary,
		LevelType_NormalLevel = ELTypeOrdinary,
		LEVEL_TYPE_ELITE = ELTypeElite,
		ELITE = ELTypeElite,
		Elite_LT = ELTypeElite,
		Elite1 = ELTypeElite,
		LevelType_HardLevel = ELTypeElite
	}
}
