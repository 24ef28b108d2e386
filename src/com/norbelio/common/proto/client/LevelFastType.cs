/*
 * Declares LevelFastType as an enum that defines no named values.
 */
namespace com.norbelio.common.proto.client{
	public enum LevelFastType
	{
	}
}
