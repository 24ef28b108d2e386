using System;
using System.Collections;
using System.Collections.Generic;

public class NLottoAwardNoticeList : NData<NLottoAwardNotice>
{
    /// <summary>
    /// The announced awards of a lottery type, in table order.
    /// </summary>
    public ArrayList GetShowLottoAwardsByType(int iType)
    {
        ArrayList pAwards = new ArrayList();
        foreach (NLottoAwardNotice pNotice in m_pElementList.FindAll(p => p.LottoType == iType))
        {
            pAwards.AddRange(pNotice.AwardList);
        }
        return pAwards;
    }
}
