/*
 * Account operations numbered from 0: LOGIN 0, LOGOUT 1, REGISTER 2.
 */
namespace game
{
	public enum AccountOperate
	{
		LOGIN,
		LOGOUT,
		REGISTER
	}
}
