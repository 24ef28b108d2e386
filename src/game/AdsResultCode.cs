/*
 * Ad result codes 0 to 7, then kAdsExtension at 40000.
 */
namespace game
{
	public enum AdsResultCode
	{
		kAdsReceived,
		kAdsShown,
		kAdsDismissed,
		kPointsSpendSucceed,
		kPointsSpendFailed,
		kNetworkError,
		kUnknownError,
		kOfferWallOnPointsChanged,
		kAdsExtension = 40000
	}
}
