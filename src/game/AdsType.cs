/*
 * Ad formats numbered 0 to 3: banner, fullscreen, more apps, offer wall.
 */
namespace game
{
	public enum AdsType
	{
		AD_TYPE_BANNER,
		AD_TYPE_FULLSCREEN,
		AD_TYPE_MOREAPP,
		AD_TYPE_OFFERWALL
	}
}
