/*
 * Holds one monster row's figures, each behind a private setter, so code outside the class cannot
 * change a loaded monster; every attribute is a float Default and Growth pair, and GoldProb is the
 * one integer figure.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// A monster's figures: base value and growth per level of each attribute, and its weight in the
/// level's gold.
/// </summary>
public class NSysMonster : NDataElement
{
    /// <summary>
    /// The pairs run in one order, HP through MLeech, and each Default comes right before its
    /// Growth.
    /// </summary>
    public float HPDefault { get; private set; }
    public float HPGrowth { get; private set; }
    public float PAttackDefault { get; private set; }
    public float PAttackGrowth { get; private set; }
    public float MAttackDefault { get; private set; }
    public float MAttackGrowth { get; private set; }
    public float PDefenceDefault { get; private set; }
    public float PDefenceGrowth { get; private set; }
    public float MDefenceDefault { get; private set; }
    public float MDefenceGrowth { get; private set; }
    public float PCritDefault { get; private set; }
    public float PCritGrowth { get; private set; }
    public float MCritDefault { get; private set; }
    public float MCritGrowth { get; private set; }
    public float PPenetrationDefault { get; private set; }
    public float PPenetrationGrowth { get; private set; }
    public float MPenetrationDefault { get; private set; }
    public float MPenetrationGrowth { get; private set; }
    public float PLeechDefault { get; private set; }
    public float PLeechGrowth { get; private set; }
    public float MLeechDefault { get; private set; }
    public float MLeechGrowth { get; private set; }
    public int GoldProb { get; private set; }
}
