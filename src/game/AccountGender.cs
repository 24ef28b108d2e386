/*
 * Account genders 0 to 2; the default value 0 is MALE.
 */
namespace game
{
	public enum AccountGender
	{
		MALE = 0,
		FEMALE = 1,
		UNKNOWN = 2
	}
}
