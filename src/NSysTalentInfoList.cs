using System;
using System.Collections;
using System.Collections.Generic;

public class NSysTalentInfoList : NData<NSysTalentInfo>
{
    // The Type numbers of the two trees.
    private const int Attack = 1;
    private const int Defence = 2;

    public string FileName { get; set; }
    public List<NSysTalentInfo> AttackSysTalentInfoList { get; private set; }
    public List<NSysTalentInfo> DefenceSysTalentInfoList { get; private set; }

    public NSysTalentInfoList()
    {
        AttackSysTalentInfoList = new List<NSysTalentInfo>();
        DefenceSysTalentInfoList = new List<NSysTalentInfo>();
    }

    /// <summary>
    /// Reads the rows, then splits them into the two trees in Seq order.
    /// </summary>
    public override void Load(string sCSVString)
    {
        base.Load(sCSVString);
        AttackSysTalentInfoList = m_pElementList.FindAll(p => p.Type == Attack);
        AttackSysTalentInfoList.Sort((a, b) => a.Seq.CompareTo(b.Seq));
        DefenceSysTalentInfoList = m_pElementList.FindAll(p => p.Type == Defence);
        DefenceSysTalentInfoList.Sort((a, b) => a.Seq.CompareTo(b.Seq));
    }
}
