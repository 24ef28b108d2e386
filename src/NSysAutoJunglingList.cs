using System;
using System.Collections;
using System.Collections.Generic;

public class NSysAutoJunglingList : NData<NSysAutoJungling>
{
    public ArrayList GetAutoJunglingListByID(int iJunglingID)
    {
        return new ArrayList(m_pElementList.FindAll(p => p.JunglingID == iJunglingID));
    }

    /// <summary>
    /// The grade of a place for a fight power: the one whose range holds it, else the first grade
    /// of the place.
    /// </summary>
    public NSysAutoJungling GetAutoJungling(int iJunglingID, int iPower)
    {
        NSysAutoJungling pGrade = m_pElementList.Find(
            p => p.JunglingID == iJunglingID && p.FightNumDown <= iPower && iPower <= p.FightNumUp);
        return pGrade ?? GetAutoJunglingItem0(iJunglingID);
    }

    public NSysAutoJungling GetAutoJunglingItem0(int iJunglingID)
    {
        return m_pElementList.Find(p => p.JunglingID == iJunglingID);
    }

    public int GetIDCount()
    {
        return GetIDList().Count;
    }

    /// <summary>
    /// The JunglingIDs, each once, in table order.
    /// </summary>
    public ArrayList GetIDList()
    {
        ArrayList pIDs = new ArrayList();
        foreach (NSysAutoJungling pGrade in m_pElementList)
        {
            if (!pIDs.Contains(pGrade.JunglingID))
            {
                pIDs.Add(pGrade.JunglingID);
            }
        }
        return pIDs;
    }
}
