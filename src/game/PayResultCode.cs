/*
 * Payment result codes 0 to 8, kPaySuccess first, then kPayExtension at 30000.
 */
namespace game
{
	public enum PayResultCode
	{
		kPaySuccess,
		kPayFail,
		kPayCancel,
		kPayNetworkError,
		kPayProductionInforIncomplete,
		kPayInitSuccess,
		kPayInitFail,
		kPayNowPaying,
		kPayRechargeSuccess,
		kPayExtension = 30000
	}
}
