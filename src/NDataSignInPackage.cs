using System;
using System.Collections.Generic;

/// <summary>
/// The monthly sign-in: days signed this month, times signed today and days signed in all, as
/// the config sync gives them, and the accumulated sign-in rewards waiting to be taken.
/// </summary>
public class NDataSignInPackage : NDataPackage
{
    public int SignInDays;
    public int SignTimes;
    public int SignInAll;
    public List<int> SignInRewardIDs = new List<int>();

    public NDataSignInPackage()
    {
    }

    /// <summary>
    /// The server's date now.
    /// </summary>
    public DateTime ServerDate
    {
        get { return NUtils.GetDateTimeByTimestamps(NGlobal.MGame.ServerTime()); }
    }

    /// <summary>
    /// The sign-in day of the month that today's sign-in counts as: the next one while the player
    /// has not signed in today.
    /// </summary>
    public int TodayDay
    {
        get { return SignTimes > 0 ? SignInDays : SignInDays + 1; }
    }

    /// <summary>
    /// The ids of this month's sign-in days, in day order.
    /// </summary>
    public List<int> MonthRegisterData()
    {
        DateTime date = ServerDate;
        int days = DateTime.DaysInMonth(date.Year, date.Month);
        List<NSysMonthRegister> registers = NGlobal.SysMonthRgister.ElementList.FindAll(r => r.AwardDay >= 1 && r.AwardDay <= days);
        registers.Sort((a, b) => a.AwardDay.CompareTo(b.AwardDay));
        return registers.ConvertAll(r => r.ID);
    }
}
