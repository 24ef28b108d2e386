using System;

/// <summary>
/// A skill as shown: icon, language keys of its name and texts, the buffs whose values it shows,
/// and the skills it stands for.
/// </summary>
public class NSkillInfo : NDataElement
{
    public string UI { get; private set; }
    public int NameID { get; private set; }
    public int IntroduceID { get; private set; }
    public int SkillAddTextId { get; private set; }
    public int SkillPropertyTextId { get; private set; }
    public int[] BuffIDs { get; private set; }
    public int[] SkillIDs { get; private set; }

    public NSkillInfo()
    {
        UI = string.Empty;
        BuffIDs = new int[0];
        SkillIDs = new int[0];
    }
}
