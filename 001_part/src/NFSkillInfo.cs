using System;
using System.Collections.Generic;

/// <summary>
/// One skill as cast: the animation the caster plays, its actions (bolts, buffs, rings, read by
/// NSkill.String2NActionInfos) and whether a ring acts once from its centre (Refresh).
/// </summary>
public class NFSkillInfo : NActorInfo
{
    public string Anim { get; private set; }
    public string ActionInfo { get; private set; }
    public bool Refresh { get; private set; }

    public NFSkillInfo()
    {
        Anim = string.Empty;
        ActionInfo = string.Empty;
    }
}
