using System;
using System.Collections.Generic;

/// <summary>
/// A hero: its battle skills (FSkill/JSkill/Attack IDs are NFSkillInfo rows, ASkillID an
/// NASkillInfo row, PSkillID an NPSkillInfo row), the NSkillInfo rows that describe each skill kind
/// on screen, and its card figures.
/// </summary>
public class NHeroInfo : NActorInfo
{
    /// <summary>Set before a battle from the card's quality; which skills the hero may
    /// use.</summary>
    public bool ActiveFSkill { get; set; }
    public bool ActiveJSkill { get; set; }
    public bool ActivePSkill { get; set; }

    public int IntroduceId { get; private set; }
    public float Scale { get; private set; }
    /// <summary>Base cooldown of the active skill by quality band (10, 20, 30, 40, 50 and
    /// up).</summary>
    public float[] ASkillCDs { get; private set; }
    public int ASkillID { get; private set; }
    public int PSkillID { get; private set; }
    public int OrigASkillID { get; private set; }
    public int OrigPSkillID { get; private set; }
    public int JSkillID { get; private set; }
    public int FSkillID { get; private set; }
    public int AttackID { get; private set; }
    public int[] JSkillIDs { get; private set; }
    public int[] FSkillIDs { get; private set; }
    public int[] AttackIDs { get; private set; }
    public int AttrDamage { get; private set; }
    public int AttrHP { get; private set; }
    public int AttrDefence { get; private set; }
    public int AttrSpeed { get; private set; }
    public EClassType ClassType { get; private set; }
    public string ClassName { get; private set; }
    public int AIID { get; private set; }

    public NHeroInfo()
    {
        Scale = 1f;
        ASkillCDs = new float[5];
        JSkillIDs = new int[0];
        FSkillIDs = new int[0];
        AttackIDs = new int[0];
        ClassName = string.Empty;
    }

    /// <summary>
    /// The NSkillInfo row shown for a skill kind.
    /// </summary>
    public int SkillIdByType(ESkillType eType)
    {
        switch (eType)
        {
            case ESkillType.FSkill: return FSkillID;
            case ESkillType.JSkill: return JSkillID;
            case ESkillType.ASkill: return OrigASkillID;
            case ESkillType.PSkill: return OrigPSkillID;
        }
        return 0;
    }

    /// <summary>
    /// The hero's own effects and sounds, then those of every skill it may use.
    /// </summary>
    [NoToLuaAttribute]
    public override void PreBake(ref List<string> pEffectList, ref List<string> pAudioList, ref List<int> pSummonIDList)
    {
        base.PreBake(ref pEffectList, ref pAudioList, ref pSummonIDList);
        NASkillInfo pASkillInfo = NGlobal.ASkillInfoList[ASkillID];
        if (pASkillInfo != null)
        {
            ASkillPreBake(pASkillInfo, ref pEffectList, ref pAudioList, ref pSummonIDList);
        }
        NPSkillInfo pPSkillInfo = NGlobal.PSkillInfoList[PSkillID];
        if (ActivePSkill && pPSkillInfo != null)
        {
            PSkillPreBake(pPSkillInfo, ref pEffectList, ref pAudioList, ref pSummonIDList);
        }
        NGlobal.FSkillInfoList.PreBake(AttackIDs, ref pEffectList, ref pAudioList, ref pSummonIDList);
        if (ActiveFSkill)
        {
            NGlobal.FSkillInfoList.PreBake(FSkillIDs, ref pEffectList, ref pAudioList, ref pSummonIDList);
        }
        if (ActiveJSkill)
        {
            NGlobal.FSkillInfoList.PreBake(JSkillIDs, ref pEffectList, ref pAudioList, ref pSummonIDList);
        }
    }
}
