using UnityEngine;

/// <summary>
/// One day of the monthly sign-in: its reward, its day number, the signed mark for days already
/// signed and the today mark.
/// </summary>
public class NSignInCell : MonoBehaviour
{
    public NLuaWidgetBase m_reward;
    public UILabel m_dayLabel;
    public GameObject m_signedObject;
    public GameObject m_todayObject;

    /// <summary>
    /// registerId is the day's NSysMonthRegister id.
    /// </summary>
    public void Event(int registerId)
    {
        NSysMonthRegister register = NGlobal.SysMonthRgister[registerId];
        m_reward.Event(register.AwardList[0]);
        m_dayLabel.text = register.AwardDay.ToString();
        m_signedObject.SetActive(register.AwardDay <= NGlobal.MGame.SignInPackage.SignInDays);
        m_todayObject.SetActive(register.AwardDay == NGlobal.MGame.SignInPackage.TodayDay);
    }
}
