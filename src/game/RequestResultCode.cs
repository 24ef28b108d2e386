/*
 * Request results start at 31000, so kRequestFail is 31001.
 */
namespace game
{
	public enum RequestResultCode
	{
		kRequestSuccess = 31000,
		kRequestFail
	}
}
