/*
 * Push results: kPushReceiveMessage is 0, kPushExtensionCode is 60000.
 */
namespace game
{
	public enum PushActionResultCode
	{
		kPushReceiveMessage,
		kPushExtensionCode = 60000
	}
}
