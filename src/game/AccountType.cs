/*
 * Account kinds numbered from 0, ANONYMOUS first; ND91 is 5.
 */
namespace game
{
	public enum AccountType
	{
		ANONYMOUS,
		REGISTED,
		SINA_WEIBO,
		TENCENT_WEIBO,
		QQ,
		ND91
	}
}
