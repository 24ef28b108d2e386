using System;

/// <summary>
/// A player level: experience to reach it, heart (stamina) gain and cap, highest hero level.
/// </summary>
public class NPlayerRankInfo : NDataElement
{
    public int rank { get; set; }
    public int exp { get; set; }
    public int heart_add { get; set; }
    public int heart_Max { get; set; }
    public int actor_Level_Max { get; set; }
}
