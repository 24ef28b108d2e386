using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A rune at one rank: the experience it takes (from rank 1), the attributes it gives, the
/// experience it returns when used up, and its growth.
/// </summary>
public class OneRankRuneInfo
{
    public int Exp { get; set; }
    public float Blood { get; set; }
    public float PhysicsAttack { get; set; }
    public float MagicAttack { get; set; }
    public float PhysicsCrit { get; set; }
    public float MagicCrit { get; set; }
    public float PhysicsDefend { get; set; }
    public float MagicDefend { get; set; }
    public int ReturnExp { get; set; }
    public float GrowUpValue { get; set; }
}
