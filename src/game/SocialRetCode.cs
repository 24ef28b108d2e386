/*
 * Social result codes run from kScoreSubmitSucceed at 1 to kSocialGetGameFriends at 9;
 * kSocialExtensionCode is 20000.
 */
namespace game
{
	public enum SocialRetCode
	{
		kScoreSubmitSucceed = 1,
		kScoreSubmitfail,
		kAchUnlockSucceed,
		kAchUnlockFail,
		kSocialSignInSucceed,
		kSocialSignInFail,
		kSocialSignOutSucceed,
		kSocialSignOutFail,
		kSocialGetGameFriends,
		kSocialExtensionCode = 20000
	}
}
