using System;
using System.Collections.Generic;

/// <summary>
/// A hero's passive skill: the NFSkillInfo rows it adds to the FSkill and JSkill slots; a slot
/// without a column is null.
/// </summary>
public class NPSkillInfo : NActorInfo
{
    public int[] FSkillIDs { get; private set; }
    public int[] JSkillIDs { get; private set; }

    [NoToLuaAttribute]
    public override void PreBake(ref List<string> pEffectList, ref List<string> pAudioList, ref List<int> pSummonIDList)
    {
        base.PreBake(ref pEffectList, ref pAudioList, ref pSummonIDList);
        NGlobal.FSkillInfoList.PreBake(FSkillIDs, ref pEffectList, ref pAudioList, ref pSummonIDList);
        NGlobal.FSkillInfoList.PreBake(JSkillIDs, ref pEffectList, ref pAudioList, ref pSummonIDList);
    }
}
