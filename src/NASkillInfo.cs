using System;
using System.Collections.Generic;

/// <summary>
/// A hero's active skill: the NFSkillInfo rows it casts in each state of the hero; a state
/// without a column is null.
/// </summary>
public class NASkillInfo : NActorInfo
{
    public int[] StateStand { get; private set; }
    public int[] StateFirstAttack { get; private set; }
    public int[] StateAttack { get; private set; }
    public int[] StateStop { get; private set; }

    [NoToLuaAttribute]
    public override void PreBake(ref List<string> pEffectList, ref List<string> pAudioList, ref List<int> pSummonIDList)
    {
        base.PreBake(ref pEffectList, ref pAudioList, ref pSummonIDList);
        NGlobal.FSkillInfoList.PreBake(StateStand, ref pEffectList, ref pAudioList, ref pSummonIDList);
        NGlobal.FSkillInfoList.PreBake(StateFirstAttack, ref pEffectList, ref pAudioList, ref pSummonIDList);
        NGlobal.FSkillInfoList.PreBake(StateAttack, ref pEffectList, ref pAudioList, ref pSummonIDList);
        NGlobal.FSkillInfoList.PreBake(StateStop, ref pEffectList, ref pAudioList, ref pSummonIDList);
    }
}
