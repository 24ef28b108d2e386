/*
 * Jungling modes numbered 1 to 5, JT_Nightmare first, JT_Sweep last.
 */
namespace com.norbelio.common.proto.client{
	public enum JunglingType
	{
		JT_Nightmare = 1,
		JT_Hard,
		JT_Normal,
		JT_Easy,
		JT_Sweep
	}
}
