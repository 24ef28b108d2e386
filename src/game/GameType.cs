/*
 * Each value is a distinct power-of-two bit, from Analytics 1 to Push 64.
 */
namespace game
{
	public enum GameType
	{
		Ads = 16,
		Analytics = 1,
		IAP = 8,
		Share = 2,
		User = 32,
		Social = 4,
		Push = 64
	}
}
