using System;
using System.Collections.Generic;

/// <summary>
/// A monster or scene actor: per skill slot the NFSkillInfo rows it casts, the slot's cooldown and
/// its icon.
/// </summary>
public class NMonsterInfo : NActorInfo
{
    public int[][] FSkillIDs { get; private set; }
    public float[] FSkillCDs { get; private set; }
    public string[] FSkillIcons { get; private set; }

    public NMonsterInfo()
    {
        FSkillCDs = new float[0];
        FSkillIcons = new string[0];
    }

    [NoToLuaAttribute]
    public override void PreBake(ref List<string> pEffectList, ref List<string> pAudioList, ref List<int> pSummonIDList)
    {
        base.PreBake(ref pEffectList, ref pAudioList, ref pSummonIDList);
        for (int i = 0; FSkillIDs != null && i < FSkillIDs.Length; i++)
        {
            NGlobal.FSkillInfoList.PreBake(FSkillIDs[i], ref pEffectList, ref pAudioList, ref pSummonIDList);
        }
    }
}
