/*
 * User action result codes 0 to 17, kInitSuccess to kOpenShop, then kUserExtension at 50000, apart
 * from the other result enums' extension codes (10000 to 60000).
 */
namespace game
{
	public enum UserActionResultCode
	{
		kInitSuccess,
		kInitFail,
		kLoginSuccess,
		kLoginNetworkError,
		kLoginNoNeed,
		kLoginFail,
		kLoginCancel,
		kLogoutSuccess,
		kLogoutFail,
		kPlatformEnter,
		kPlatformBack,
		kPausePage,
		kExitPage,
		kAntiAddictionQuery,
		kRealNameRegister,
		kAccountSwitchSuccess,
		kAccountSwitchFail,
		kOpenShop,
		kUserExtension = 50000
	}
}
