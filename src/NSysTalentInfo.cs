using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A talent of the team: its place (Seq) in the attack (Type 1) or defence (Type 2) tree, the
/// talents before it, the team level it needs, and the attribute it raises and how.
/// </summary>
public class NSysTalentInfo : NDataElement
{
    public int Seq { get; private set; }
    public int SysTalentID { get; private set; }
    public int[] PreTalentIndexes { get; private set; }
    public int TeamLevel { get; private set; }
    public int Type { get; private set; }
    public int AttributeType { get; private set; }
    public int TalentAddType { get; private set; }

    public NSysTalentInfo()
    {
        PreTalentIndexes = new int[0];
    }
}
