/*
 * Ad positions numbered from 0, kPosCenter 0 to kPosBottomRight 6.
 */
namespace game
{
	public enum AdsPos
	{
		kPosCenter,
		kPosTop,
		kPosTopLeft,
		kPosTopRight,
		kPosBottom,
		kPosBottomLeft,
		kPosBottomRight
	}
}
