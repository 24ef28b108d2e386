using System;
using System.Collections;
using System.Collections.Generic;

public class NSysTalentAttrInfoList : NData<NSysTalentAttrInfo>
{
    public string FileName { get; set; }

    /// <summary>
    /// The rows of a talent attribute type, given by its string form.
    /// </summary>
    public ArrayList GetSysTalentAttrInfoByType(string sTalentAttrType)
    {
        return new ArrayList(m_pElementList.FindAll(p => p.TalentAttrType.ToString() == sTalentAttrType));
    }
}
