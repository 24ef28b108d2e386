/*
 * Task kinds numbered from 0: GUIDE_LINE 0 up to OTHER 5.
 */
namespace game{
	public enum TaskType
	{
		GUIDE_LINE = 0,
		MAIN_LINE,
		BRANCH_LINE,
		DAILY,
		ACTIVITY,
		OTHER
	}
}
