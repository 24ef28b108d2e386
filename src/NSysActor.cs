/*
 * Holds one row of the hero table as properties with private setters, so code outside the class
 * can read a card's figures but cannot change them once the row is filled.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// A hero card's figures: base values, growth per star, texts and the skill of each slot (Skill4
/// keys NGlobal.Skill4ConfigDict).
/// </summary>
public class NSysActor : NDataElement
{
    public int ActorType { get; private set; }
    public int Type { get; private set; }
    public int DefaultBlood { get; private set; }
    public int DefaultAttack { get; private set; }
    public int DefaultStar { get; private set; }
    public int DefaultStr { get; private set; }
    public int DefaultDex { get; private set; }
    public int DefaultIntel { get; private set; }
    public int DefaultSpeed { get; private set; }
    /// <summary>
    /// These three growth values pair with DefaultStr, DefaultDex and DefaultIntel, but they are
    /// floats while the base figures are ints.
    /// </summary>
    public float StrGrowth { get; private set; }
    public float DexGrowth { get; private set; }
    public float IntelGrowth { get; private set; }
    public string Slogan { get; private set; }
    public string Dub { get; private set; }
    public string Name { get; private set; }
    public int Skill1 { get; private set; }
    public int Skill2 { get; private set; }
    public int Skill3 { get; private set; }
    public int Skill4 { get; private set; }
    public int Skill5 { get; private set; }
}
