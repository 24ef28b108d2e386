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

    private int m_registerId;

    /// <summary>
    /// registerId is the day's NSysMonthRegister id.
    /// </summary>
    public void Event(int registerId)
    {
        m_registerId = registerId;
        NSysMonthRegister register = NGlobal.SysMonthRgister[registerId];
        m_reward.Event(register.AwardList[0]);
        m_dayLabel.text = register.AwardDay.ToString();
        m_signedObject.SetActive(register.AwardDay <= NGlobal.MGame.SignInPackage.SignInDays);
        m_todayObject.SetActive(register.AwardDay == NGlobal.MGame.SignInPackage.TodayDay);
    }

    /// <summary>
    /// Signs the day; once the server gave its reward the day counts as signed today, an added-up
    /// award that this sign-in reaches waits to be taken, the sign-in view's count of days and its
    /// added-up reward show the new counts, and the lobby's sign-in marker is worked out again.
    /// </summary>
    public void OnClick()
    {
        NRequest.SendSignMessage(m_registerId, delegate
        {
            NDataSignInPackage package = NGlobal.MGame.SignInPackage;
            package.SignInDays = NGlobal.SysMonthRgister[m_registerId].AwardDay;
            package.SignTimes++;
            package.SignInAll++;
            int awardId = NGlobal.SysRankingAwardList.AddSignInAwardByCount(package.SignInAll);
            if (awardId > 0)
            {
                package.SignInRewardIDs.Add(awardId);
            }
            Event(m_registerId);
            NForestRoot.Broadcast("_signInTimesLabel", package.SignInDays);
            NForestRoot.Broadcast("_accumulativeSignIn");
            NForestRoot.Broadcast("_dailyCheckPoint");
        });
    }
}
