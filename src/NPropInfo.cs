using System;
using System.Collections.Generic;

/// <summary>
/// A prop on the field: per skill slot the NFSkillInfo rows it casts when picked up.
/// </summary>
public class NPropInfo : NActorInfo
{
    public int[][] FSkillIDs { get; private set; }

    public NPropInfo()
    {
        FSkillIDs = new int[0][];
    }

    [NoToLuaAttribute]
    public override void PreBake(ref List<string> pEffectList, ref List<string> pAudioList, ref List<int> pSummonIDList)
    {
        base.PreBake(ref pEffectList, ref pAudioList, ref pSummonIDList);
        for (int i = 0; i < FSkillIDs.Length; i++)
        {
            NGlobal.FSkillInfoList.PreBake(FSkillIDs[i], ref pEffectList, ref pAudioList, ref pSummonIDList);
        }
    }
}
