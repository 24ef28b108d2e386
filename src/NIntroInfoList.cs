using System;
using System.Collections;
using System.Collections.Generic;

public class NIntroInfoList : NData<NIntroInfo>
{
    /// <summary>
    /// The first steps of the chains of a type: its steps that no other step leads to.
    /// </summary>
    public List<int> IntroFirstIdsByType(EIntroType eType)
    {
        List<int> pIDs = new List<int>();
        foreach (NIntroInfo pInfo in m_pElementList)
        {
            if (pInfo.IntroType == (int)eType && IntroPrevIndex(pInfo.ID) == 0)
            {
                pIDs.Add(pInfo.ID);
            }
        }
        return pIDs;
    }

    /// <summary>
    /// The step that leads to this one, or 0.
    /// </summary>
    public int IntroPrevIndex(int iIntroID)
    {
        NIntroInfo pPrev = m_pElementList.Find(p => p.IntroNextId == iIntroID);
        return pPrev != null ? pPrev.ID : 0;
    }
}
