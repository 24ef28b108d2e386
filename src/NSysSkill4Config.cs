using System;
using System.Collections.Generic;

/// <summary>
/// The values of a fourth-slot skill at one rank.
/// </summary>
public class NSysSkill4Config : NDataElement
{
    public int SkillID { get; private set; }
    public int Rank { get; private set; }
    public float[] Value { get; private set; }
}
