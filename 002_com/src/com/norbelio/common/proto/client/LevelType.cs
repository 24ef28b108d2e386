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
	}
}
