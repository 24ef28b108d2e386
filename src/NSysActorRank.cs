using System;

/// <summary>
/// Experience a hero needs for a level.
/// </summary>
public class NSysActorRank : NDataElement
{
    public int actor_Level { get; set; }
    public int exp { get; set; }
}
