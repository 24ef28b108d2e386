using System;
using System.Collections.Generic;

public class NFSkillInfoList : NData<NFSkillInfo>
{
    /// <summary>
    /// Adds the effects, sounds and summons of the listed skills to the lists.
    /// </summary>
    [NoToLuaAttribute]
    public void PreBake(int[] pIDs, ref List<string> pEffectList, ref List<string> pAudioList, ref List<int> pSummonIDList)
    {
        for (int i = 0; pIDs != null && i < pIDs.Length; i++)
        {
            NFSkillInfo pInfo = this[pIDs[i]];
            if (pInfo != null)
            {
                NActorInfo.FSkillPreBake(pInfo, ref pEffectList, ref pAudioList, ref pSummonIDList);
            }
        }
    }
}
