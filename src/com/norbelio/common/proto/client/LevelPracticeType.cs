/*
 * Practice level kinds 1 to 4: physic, magic, gold, exp.
 */
namespace com.norbelio.common.proto.client{
	public enum LevelPracticeType
	{
		ELPHYSIC = 1,
		ELMAGIC,
		ELGOLD,
		ELEXP
	}
}
