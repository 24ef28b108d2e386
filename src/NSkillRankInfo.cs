using System;

/// <summary>
/// Gold to raise a skill to a level.
/// </summary>
public class NSkillRankInfo : NDataElement
{
    public int RankId { get; set; }
    public int Gold { get; set; }
}
