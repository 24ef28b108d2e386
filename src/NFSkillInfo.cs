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

    /// <summary>
    /// Its effects and sounds, and the actors its rings summon (their models are baked with the level).
    /// </summary>
    [NoToLuaAttribute]
    public override void PreBake(ref List<string> pEffectList, ref List<string> pAudioList, ref List<int> pSummonIDList)
    {
        base.PreBake(ref pEffectList, ref pAudioList, ref pSummonIDList);
        foreach (NActionInfo pAction in NSkill.String2NActionInfos(ActionInfo))
        {
            if (pAction.RingInfo != null && pAction.RingInfo.SummonActor != 0)
            {
                pSummonIDList.Add(pAction.RingInfo.SummonActor);
            }
        }
    }
}
