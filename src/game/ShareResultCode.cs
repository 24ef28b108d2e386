/*
 * Share result codes 0 to 3, then kShareExtension at 10000.
 */
namespace game
{
	public enum ShareResultCode
	{
		kShareSuccess,
		kShareFail,
		kShareCancel,
		kShareNetworkError,
		kShareExtension = 10000
	}
}
