using System;
using System.Collections;
using System.Collections.Generic;

public class NSysMonthVipLottoList : NData<NSysMonthVipLotto>
{
    /// <summary>
    /// The awards of the first row for the date; an empty list when none matches.
    /// </summary>
    public ArrayList GetVipLottoAwardsByDate(int iYear, int iMonth, int iDay)
    {
        NSysMonthVipLotto pLotto = m_pElementList.Find(
            p => p.Year == iYear && p.Month == iMonth && (p.Day == 0 || p.Day == iDay));
        return pLotto != null ? pLotto.AwardList : new ArrayList();
    }
}
