using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The ranks of each rune item, by item ID.
/// </summary>
public class NSysRuneAttrList
{
    private Dictionary<int, NSysRuneAttr> m_pRunes = new Dictionary<int, NSysRuneAttr>();

    public void AddRuneAttr(int iItemID, NSysRuneAttr pAttr)
    {
        m_pRunes[iItemID] = pAttr;
    }

    public NSysRuneAttr GetRuneAttrByItemId(int iItemID)
    {
        NSysRuneAttr pAttr;
        return m_pRunes.TryGetValue(iItemID, out pAttr) ? pAttr : null;
    }

    public int GetRuneRankByTotalExp(int iItemID, int iTotalExp)
    {
        NSysRuneAttr pAttr = GetRuneAttrByItemId(iItemID);
        return pAttr != null ? pAttr.RankByTotalExp(iTotalExp) : 0;
    }

    /// <summary>
    /// The value a rune gives at a rank for an attribute, the subtype numbered as ERuneSubType (1
    /// physical attack, 2 physical crit, 3 physical defence, 4 magic attack, 5 magic crit, 6 magic
    /// defence, 7 blood); 0 when unknown.
    /// </summary>
    public float GetAttrValueBySubType(int iItemID, int iRank, int iSubType)
    {
        NSysRuneAttr pAttr = GetRuneAttrByItemId(iItemID);
        OneRankRuneInfo pInfo = pAttr != null ? pAttr.GetOneRankRuneAttr(iRank) : null;
        if (pInfo == null)
        {
            return 0f;
        }
        switch (iSubType)
        {
            case 1: return pInfo.PhysicsAttack;
            case 2: return pInfo.PhysicsCrit;
            case 3: return pInfo.PhysicsDefend;
            case 4: return pInfo.MagicAttack;
            case 5: return pInfo.MagicCrit;
            case 6: return pInfo.MagicDefend;
            case 7: return pInfo.Blood;
        }
        return 0f;
    }
}
