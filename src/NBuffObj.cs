/// <summary>
/// Holds one buff that a source actor places on a target, and turns its table parameters into
/// damage, healing, stat changes, status flags and scene effects. The constructor snapshots the
/// buff info's eight parameters, the nine global buff constants, the skill level and the turn and
/// delay counters. Each turn the owner calls DoBuff, which runs CalculateBuff; CalculateBuff writes
/// its results into the caller's ref totals and marks the buff as applied until TurnReset clears
/// that mark. SubTurnCount spends delay turns first, then turns. When the turn count is zero at
/// application, End becomes true, and types with bit 64 set run a second revert pass that undoes
/// stored modifiers and clears status flags.
/// </summary>
public sealed class NBuffObj
{
    private NBuff m_pBuff;
    /// <summary>
    /// Remaining turns. SubTurnCount lowers it only after the delay is spent and can take it to -1,
    /// and CalculateBuff ends the buff when it reads zero at application.
    /// </summary>
    private int m_iTurnCount;
    /// <summary>
    /// Turns to wait before the buff may apply; while this is above zero, DoBuff does nothing
    /// unless it is reverting.
    /// </summary>
    private int m_iDelayTurnCount;
    /// <summary>
    /// Set once CalculateBuff has run this turn so repeated DoBuff calls do not stack; TurnReset
    /// clears it.
    /// </summary>
    private bool m_bSpell;
    /// <summary>
    /// Becomes true when the buff is applied with zero turns left, and also guards the revert pass
    /// so that it runs at most once.
    /// </summary>
    private bool m_bEnd;
    private NActor m_pFrom;
    private NActor m_pTo;
    /// <summary>
    /// Target point used by the teleport effect.
    /// </summary>
    private UnityEngine.Vector3 m_vPos = UnityEngine.Vector3.zero;
    private NBuffInfo m_pBuffInfo;
    /// <summary>
    /// Level of the source skill, or 0 when no skill ID was given; it scales the V2 term of the
    /// heal, modifier and skill-attack formulas.
    /// </summary>
    private int m_iSkillLevel;
    /// <summary>
    /// Selects the undo branch of the modifier helpers and the values written to status flags.
    /// CalculateBuff sets it from bit 64 of the type when the turns run out, and callers can also
    /// set it through Revert.
    /// </summary>
    private bool m_bRevert;

    /// <summary>
    /// Numeric buff parameters copied from the buff info; what each one means depends on the buff
    /// type, such as an amount, a duration or a scene ID.
    /// </summary>
    private float m_fV1;
    private float m_fV2;
    private float m_fV3;
    private float m_fV4;

    /// <summary>
    /// The constructor always replaces these defaults with the global buff constants. C1, C3 and C7
    /// feed physical damage, C2, C4 and C8 feed magic damage, C5 feeds leech and C9 feeds skill
    /// attack.
    /// </summary>
    private float m_fC1 = 4f;
    private float m_fC2 = 16f;
    private float m_fC3 = 0.1f;
    private float m_fC4 = 0.05f;
    private float m_fC5 = 0.1f;
    private float m_fC6 = 0.1f;
    private float m_fC7 = 2f;
    private float m_fC8 = 2f;
    private float m_fC9 = 0.8f;

    /// <summary>
    /// Text parameters copied from the buff info and only exposed through V5 to V8.
    /// </summary>
    private string m_sV5 = string.Empty;
    private string m_sV6 = string.Empty;
    private string m_sV7 = string.Empty;
    private string m_sV8 = string.Empty;

    /// <summary>
    /// The amount added, or the factor multiplied, when a modifier was applied. It is kept so the
    /// revert pass removes exactly that value, even if the stats have changed since.
    /// </summary>
    private float m_fModifyVal;

    /// <summary>
    /// Skill assembly of the source skill; it is null when iFSkillID is 0, which makes SkillCD
    /// return 0 and skips statistics reporting.
    /// </summary>
    private NSkillAssemble m_pSA;

    public NBuffObj(NActor pFrom, NActor pTo, NBuffInfo pBuffInfo, int iFSkillID, UnityEngine.Vector3 vPos)
    {
        m_pFrom = pFrom;
        m_pTo = pTo;
        m_pBuffInfo = pBuffInfo;
        m_vPos = vPos;

        // These overwrite the field initializers, so every formula uses the global values.
        m_fC1 = NGlobal.ParameterInfo.BuffConst1;
        m_fC2 = NGlobal.ParameterInfo.BuffConst2;
        m_fC3 = NGlobal.ParameterInfo.BuffConst3;
        m_fC4 = NGlobal.ParameterInfo.BuffConst4;
        m_fC5 = NGlobal.ParameterInfo.BuffConst5;
        m_fC6 = NGlobal.ParameterInfo.BuffConst6;
        m_fC7 = NGlobal.ParameterInfo.BuffConst7;
        m_fC8 = NGlobal.ParameterInfo.BuffConst8;
        m_fC9 = NGlobal.ParameterInfo.BuffConst9;

        m_fV1 = m_pBuffInfo.Param1;
        m_fV2 = m_pBuffInfo.Param2;
        m_fV3 = m_pBuffInfo.Param3;
        m_fV4 = m_pBuffInfo.Param4;

        m_sV5 = m_pBuffInfo.Param5;
        m_sV6 = m_pBuffInfo.Param6;
        m_sV7 = m_pBuffInfo.Param7;
        m_sV8 = m_pBuffInfo.Param8;

        // A zero skill ID means there is no source skill: the level stays 0 and m_pSA stays null.
        if (iFSkillID != 0)
        {
            m_pSA = pFrom.SkillAssemble(iFSkillID);
            m_iSkillLevel = pFrom.SkillLevel(iFSkillID);
        }
        else
        {
            m_iSkillLevel = 0;
        }

        // The counters start from the table values; the modifier helpers later compare
        // m_iTurnCount with TurnCount to detect the first application.
        m_iTurnCount = m_pBuffInfo.TurnCount;
        m_iDelayTurnCount = m_pBuffInfo.DelayTurnCount;
        m_bSpell = false;
        m_bEnd = false;
        m_bRevert = false;

        m_fModifyVal = 0f;
    }

    // public interface
    public NBuff Buff { get { return m_pBuff; } set { m_pBuff = value; } }
    public int TurnCount { get { return m_iTurnCount; } }
    public int DelayTurnCount { get { return m_iDelayTurnCount; } }
    public bool Spell { get { return m_bSpell; } }
    public bool End { get { return m_bEnd; } }
    public NActor From { get { return m_pFrom; } }
    public NActor To { get { return m_pTo; } }
    public UnityEngine.Vector3 Pos { get { return m_vPos; } }
    public int SkillLevel { get { return m_iSkillLevel; } }
    public bool Revert { get { return m_bRevert; } set { m_bRevert = value; } }

    public float C1 { get { return m_fC1; } }
    public float C2 { get { return m_fC2; } }
    public float C3 { get { return m_fC3; } }
    public float C4 { get { return m_fC4; } }
    public float C5 { get { return m_fC5; } }
    public float C6 { get { return m_fC6; } }
    public float C7 { get { return m_fC7; } }
    public float C8 { get { return m_fC8; } }
    public float V1 { get { return m_fV1; } }
    public float V2 { get { return m_fV2; } }
    public float V3 { get { return m_fV3; } }
    public float V4 { get { return m_fV4; } }
    public string V5 { get { return m_sV5; } }
    public string V6 { get { return m_sV6; } }
    public string V7 { get { return m_sV7; } }
    public string V8 { get { return m_sV8; } }

    public int BuffID
    {
        get { return m_pBuffInfo.ID; }
    }

    /// <summary>
    /// Cooldown of the source skill, or 0 when the buff has no skill assembly.
    /// </summary>
    public float SkillCD
    {
        get
        {
            if (m_pSA != null)
            {
                return m_pSA.CD;
            }
            return 0f;
        }
    }

    public EBuffType BuffType
    {
        get { return m_pBuffInfo.Type; }
    }

    /// <summary>
    /// Called between turns so that the next DoBuff can apply again.
    /// </summary>
    public void TurnReset()
    {
        m_bSpell = false;
    }

    /// <summary>
    /// Delay turns are spent first, one per call, and the turn count only drops once the delay is
    /// 0. The count stops at -1: with TurnCount 1 and delay 1, successive calls give delay 0, then
    /// turns 0, then -1, and then nothing changes.
    /// </summary>
    public void SubTurnCount()
    {
        if (m_iDelayTurnCount > 0)
        {
            --m_iDelayTurnCount;
            return;
        }

        if (m_iTurnCount >= 0)
        {
            --m_iTurnCount;

            return;
        }
    }

    /// <summary>
    /// Entry point for a turn. The ref arguments are running totals that this buff adds to,
    /// multiplies or sets, and eBuffType and eNumType report the type and whether a hit crit.
    /// Outside a revert, it returns with nothing changed if the buff already ran this turn or is
    /// still delayed; with bRevert true, both checks are skipped. bRevert only gates these checks,
    /// because the helpers read m_bRevert.
    /// </summary>
    public void DoBuff(bool bRevert,
        ref float fDamage, ref float fPOffDamage, ref float fMOffDamage, ref float fCure, 
        ref float fPAttack, ref float fMAttack, ref float fPDefence, ref float fMDefence,
        ref float fPRealDamageRatio, ref float fMRealDamageRatio,
        ref float fPCrit, ref float fMCrit, ref float fPPenetration, ref float fMPenetration,
        ref float fPLeech, ref float fMLeech, ref float fSpeed,
        ref float fSkill1CD, ref float fSkill2CD, ref float fSkill3CD,
        ref float fSkill4CD, ref float fSkill5CD, ref float fSkill6CD,
        ref EBuffType eBuffType, ref ENumType eNumType)
    {
        if (!bRevert)
        {
            if (m_bSpell)
            {
                return;
            }

            if (m_iDelayTurnCount > 0)
            {
                return;
            }
        }

        CalculateBuff(ref fDamage, ref fPOffDamage, ref fMOffDamage, ref fCure,
            ref fPAttack, ref fMAttack, ref fPDefence, ref fMDefence,
            ref fPRealDamageRatio, ref fMRealDamageRatio,
            ref fPCrit, ref fMCrit, ref fPPenetration, ref fMPenetration,
            ref fPLeech, ref fMLeech, ref fSpeed, ref fSkill1CD, ref fSkill2CD,
            ref fSkill3CD, ref fSkill4CD, ref fSkill5CD, ref fSkill6CD, 
            ref eBuffType, ref eNumType);
    }

    private void CalculateBuff(ref float fDamage, ref float fPOffDamage, ref float fMOffDamage, ref float fCure,
        ref float fPAttack, ref float fMAttack, ref float fPDefence, ref float fMDefence,
        ref float fPRealDamageRatio, ref float fMRealDamageRatio,
        ref float fPCrit, ref float fMCrit, ref float fPPenetration, ref float fMPenetration,
        ref float fPLeech, ref float fMLeech, ref float fSpeed,
        ref float fSkill1CD, ref float fSkill2CD, ref float fSkill3CD,
        ref float fSkill4CD, ref float fSkill5CD, ref float fSkill6CD,
        ref EBuffType eBuffType, ref ENumType eNumType)
    {
        // The type is reported even for types that change nothing below.
        eBuffType = m_pBuffInfo.Type;

        switch (m_pBuffInfo.Type)
        {
            case EBuffType.EBT_PDamage:
                {
                    float fDamageTemp = CalcPDamage(ref fPOffDamage, ref eNumType);

                    // The talent ratio between source and target scales every direct and N-type
                    // damage, but no heal.
                    fDamageTemp *= NGlobal.MGame.TalentPackage.DamageRatioByTalent(m_pFrom, m_pTo);

                    fDamage += fDamageTemp;                    

                    break;
                }
            case EBuffType.EBT_MDamage:
                {
                    float fDamageTemp = CalcMDamage(ref fMOffDamage, ref eNumType);

                    fDamageTemp *= NGlobal.MGame.TalentPackage.DamageRatioByTalent(m_pFrom, m_pTo);

                    fDamage += fDamageTemp;                    

                    break;
                }
            case EBuffType.EBT_IDamage:
                {
                    // I-type damage uses the raw physical attack and the IDamage crit roll, and
                    // applies no leech.
                    float fDamageTemp = CalcIDamage(ref fPOffDamage, ref eNumType);

                    fDamageTemp *= NGlobal.MGame.TalentPackage.DamageRatioByTalent(m_pFrom, m_pTo);

                    fDamage += fDamageTemp;

                    break;
                }
            case EBuffType.EBT_NPDamage:
                {
                    // N-type damage ignores defence and crit; see CalcNDamage.
                    float fDamageTemp = CalcNDamage(m_pFrom.PAttack);

                    fDamageTemp *= NGlobal.MGame.TalentPackage.DamageRatioByTalent(m_pFrom, m_pTo);

                    fDamage += fDamageTemp;            

                    break;
                }
            case EBuffType.EBT_NMDamage:
                {
                    float fDamageTemp = CalcNDamage(m_pFrom.MAttack);

                    fDamageTemp *= NGlobal.MGame.TalentPackage.DamageRatioByTalent(m_pFrom, m_pTo);

                    fDamage += fDamageTemp;

                    break;
                }
            case EBuffType.EBT_Heal:
                {
                    float fDamageTemp = CalcHeal();

                    fCure += fDamageTemp;

                    break;
                }
            case EBuffType.EBT_FastHeal:
                {
                    CalcFastHeal(ref fCure);
                    break;
                }
            case EBuffType.EBT_FastDamage:
                {
                    CalcFastDamage(ref fDamage);
                    break;
                }
            case EBuffType.EBT_GlobalHeal:
                {
                    CalcGlobalHeal(ref fCure);
                    break;
                }
            case EBuffType.EBT_CD:
                {
                    // CD buffs only change the second skill's cooldown total.
                    CalcCD(ref fSkill2CD);
                    break;
                }
            // The Add and plain variants share one formula. Every Modify case below uses one of
            // the source's stats as the bias; crit, penetration and leech use the attack stat of
            // the same kind.
            case EBuffType.EBT_ModifyPAttackAdd:
            case EBuffType.EBT_ModifyPAttack:
                {
                    CalcModifyEqua0(ref fPAttack, m_pFrom.PAttack);
                    break;
                }
            case EBuffType.EBT_ModifyMAttackAdd:
            case EBuffType.EBT_ModifyMAttack:
                {
                    CalcModifyEqua0(ref fMAttack, m_pFrom.MAttack);
                    break;
                }
            case EBuffType.EBT_ModifyPDefence:
                {
                    CalcModifyEqua0(ref fPDefence, m_pFrom.PDefence);
                    break;
                }
            case EBuffType.EBT_ModifyMDefence:
                {
                    CalcModifyEqua0(ref fMDefence, m_pFrom.MDefence);
                    break;
                }
            case EBuffType.EBT_ModifyPCrit:
                {
                    CalcModifyEqua0(ref fPCrit, m_pFrom.PAttack);
                    break;
                }
            case EBuffType.EBT_ModifyMCrit:
                {
                    CalcModifyEqua0(ref fMCrit, m_pFrom.MAttack);
                    break;
                }
            case EBuffType.EBT_ModifyPPenetration:
                {
                    CalcModifyEqua0(ref fPPenetration, m_pFrom.PAttack);
                    break;
                }
            case EBuffType.EBT_ModifyMPenetration:
                {
                    CalcModifyEqua0(ref fMPenetration, m_pFrom.MAttack);
                    break;
                }
            case EBuffType.EBT_ModifyPLeech:
                {
                    CalcModifyEqua0(ref fPLeech, m_pFrom.PAttack);
                    break;
                }
            case EBuffType.EBT_ModifyMLeech:
                {
                    CalcModifyEqua0(ref fMLeech, m_pFrom.MAttack);
                    break;
                }
            // Real damage ratios are scaled by a factor rather than added to, so their revert
            // divides.
            case EBuffType.EBT_ModifyPOff:
                {
                    CalcModifyEqua1(ref fPRealDamageRatio);
                    break;
                }
            case EBuffType.EBT_ModifyMOff:
                {
                    CalcModifyEqua1(ref fMRealDamageRatio);
                    break;
                }
            case EBuffType.EBT_ModifySpeed:
                {
                    CalcModifySpeed(ref fSpeed);
                    break;
                }
            // These types change no totals here.
            case EBuffType.EBT_Immune:
                {
                    break;
                }
            case EBuffType.EBT_Debuff:
                {
                    break;
                }
            case EBuffType.EBT_StunWhenClashed:
                {
                    CalcStunWhenClashed();
                    break;
                }
            case EBuffType.EBT_Move:
                {
                    CalcBlowAway();
                    break;
                }
            case EBuffType.EBT_Teleport:
                {
                    CalcTeleport();
                    break;
                }
            case EBuffType.EBT_Shake:
                {
                    CalcCamShake();
                    break;
                }
            case EBuffType.EBT_Scene:
                {
                    // Scene IDs are 1-based and truncated from V1 to V4; for example, V1 = 2
                    // activates m_pActorScenes[1], and parameters left at 0 match no scene. This
                    // case only activates scenes, including during a revert pass.
                    int iSceneID1 = (int)m_fV1;
                    int iSceneID2 = (int)m_fV2;
                    int iSceneID3 = (int)m_fV3;
                    int iSceneID4 = (int)m_fV4;

                    for (int i = 0; i < NGlobal.BFBake.m_pActorScenes.Length; i++)
                    {
                        int iSceneID = i + 1;
                        if (iSceneID == iSceneID1 || iSceneID == iSceneID2 || iSceneID == iSceneID3 || iSceneID == iSceneID4)
                        {
                            NGlobal.BFBake.m_pActorScenes[i].Active = true;
                        }
                    }

                    break;
                }
            case EBuffType.EBT_Visible:
                {
                    // Any V1 above 0.5 shows the target; 0.5 or less hides it.
                    bool bVisible = m_fV1 > 0.5f;
                    m_pTo.SetVisible(bVisible);
                    break;
                }
            case EBuffType.EBT_DropAnger:
                {
                    // Every attacker receives V1 anger drops at the source's position; for
                    // example, V1 = 2 with three attackers drops six items.
                    int iCount = (int)m_fV1;

                    var pAttackList = NGlobal.MPhase.ActorGroup.AttackList;

                    foreach (var pActor in pAttackList)
                    {
                        for (int i = 0; i < iCount; ++i)
                        {
                            NGlobal.MDrop.DropItem(NConstValue.AngerID, m_pFrom.transform.position, pActor);
                        }
                    }

                    break;
                }
            case EBuffType.EBT_Stun:
                {
                    // The flags take !m_bRevert, so the same case applies them and the revert pass
                    // clears them.
                    m_pTo.Silence = !m_bRevert;
                    m_pTo.Grounded = !m_bRevert;
                    break;
                }
            case EBuffType.EBT_Silence:
                {
                    m_pTo.Silence = !m_bRevert;
                    break;
                }
            case EBuffType.EBT_Grounded:
                {
                    m_pTo.Grounded = !m_bRevert;
                    break;
                }
            case EBuffType.EBT_Charm:
                {
                    m_pTo.Charm = !m_bRevert;
                    break;
                }
            case EBuffType.EBT_Taunt:
                {
                    // Undoing a taunt clears the taunting actor and rotates the model back to its
                    // stored rotation; applying one turns the model to face the source.
                    if (m_bRevert)
                    {
                        m_pTo.Taunt = false;
                        m_pTo.TauntActor = null;

                        var vToEul = m_pTo.OrigQuat.eulerAngles;

                        iTween.RotateTo(m_pTo.ModelGO, vToEul, NGlobal.ParameterInfo.DirRotateTime);
                    }
                    else
                    {
                        m_pTo.Taunt = true;
                        m_pTo.TauntActor = m_pFrom;

                        var vFromPos = m_pFrom.transform.position;

                        iTween.LookTo(m_pTo.ModelGO, vFromPos, NGlobal.ParameterInfo.DirRotateTime);
                    }
                    break;
                }
            case EBuffType.EBT_Invisible:
                {
                    break;
                }
            case EBuffType.EBT_Invincible:
                {
                    break;
                }
            default:
                {
                    break;
                }
        }

        // Statistics receive the accumulated totals, which include whatever the caller passed in,
        // not only this buff's share.
        if (m_pSA != null)
        {
            m_pSA.StatisticData(fDamage, fCure, fPOffDamage, fMOffDamage);
        }

        // Marks this turn as applied. With no turns left the buff ends here, and types with bit 64
        // set run the switch once more in revert mode.
        m_bSpell = true;
        if (m_iTurnCount == 0)
        {
            // Bit 64 of the type value marks the types whose effects must be undone.
            m_bRevert = ((int)m_pBuffInfo.Type & 64) > 0;

            // m_bEnd is set before recursing, so the nested call takes the else branch and cannot
            // recurse again. The nested pass repeats the whole switch with m_bRevert true, so
            // modifiers subtract or divide by their stored value and status flags turn off.
            if (m_bRevert && !m_bEnd)
            {
                m_bEnd = true;

                CalculateBuff(ref fDamage, ref fPOffDamage, ref fMOffDamage, ref fCure,
                    ref fPAttack, ref fMAttack, ref fPDefence, ref fMDefence,
                    ref fPRealDamageRatio, ref fMRealDamageRatio,
                    ref fPCrit, ref fMCrit, ref fPPenetration, ref fMPenetration,
                    ref fPLeech, ref fMLeech, ref fSpeed,
                    ref fSkill1CD, ref fSkill2CD, ref fSkill3CD,
                    ref fSkill4CD, ref fSkill5CD, ref fSkill6CD,
                    ref eBuffType, ref eNumType);
            }
            else
            {
                m_bEnd = true;
            }
        }
    }

    private float CalcPDamage(ref float fOffDamage, ref ENumType eNumType)
    {
        // A physical hit takes its skill attack from PAttack, and its defence and real damage
        // ratio from the target, using constants C1, C3 and C7.
        float fSkillAttack = CalcSkillAttack(m_pFrom.PAttack);

        bool bCrit = false;
        float fDamage = CalcBasicDamage(m_pFrom.PPenetration, m_pFrom.PCrit, fSkillAttack, m_pTo.PDefence,
            m_pTo.PRealDamageRatio, m_fC1, m_fC3, m_fC7,
            NGlobal.CustomRandom.PDamageCritRatioRnd, ref bCrit, ref fOffDamage);

        // Leech uses the damage after crit but before the talent ratio that CalculateBuff applies,
        // and it reaches the source only when it exceeds MinE.
        float fLeech = CalcLeech(m_pFrom.PLeech, fDamage);
        if (fLeech > NConstValue.MinE)
        {
            m_pFrom.Leech(fLeech);
        }

        if (bCrit)
        {
            eNumType = ENumType.ENT_Crit;
        }

        return fDamage;
    }

    private float CalcMDamage(ref float fOffDamage, ref ENumType eNumType)
    {
        // Mirrors CalcPDamage with magic stats and constants C2, C4 and C8.
        float fSkillAttack = CalcSkillAttack(m_pFrom.MAttack);

        bool bCrit = false;
        float fDamage = CalcBasicDamage(m_pFrom.MPenetration, m_pFrom.MCrit, fSkillAttack, m_pTo.MDefence,
            m_pTo.MRealDamageRatio, m_fC2, m_fC4, m_fC8,
            NGlobal.CustomRandom.MDamageCritRatioRnd, ref bCrit, ref fOffDamage);

        float fLeech = CalcLeech(m_pFrom.MLeech, fDamage);
        if (fLeech > NConstValue.MinE)
        {
            m_pFrom.Leech(fLeech);
        }

        if (bCrit)
        {
            eNumType = ENumType.ENT_Crit;
        }

        return fDamage;
    }

    private float CalcIDamage(ref float fOffDamage, ref ENumType eNumType)
    {
        bool bCrit = false;
        float fDamage = CalcBasicDamage(m_pFrom.PPenetration, m_pFrom.PCrit, m_pFrom.PAttack, m_pTo.PDefence,
            m_pTo.PRealDamageRatio, m_fC1, m_fC3, m_fC7,
            NGlobal.CustomRandom.IDamageCritRatioRnd, ref bCrit, ref fOffDamage);
        if (bCrit)
        {
            eNumType = ENumType.ENT_Crit;
        }

        return fDamage;
    }

    /// <summary>
    /// Skill attack times V3, with no defence, crit, real damage ratio or leech; for example, skill
    /// attack 150 and V3 1.5 give 225.
    /// </summary>
    private float CalcNDamage(float fAttack)
    {
        float fSkillAttack = CalcSkillAttack(fAttack) * m_fV3;
        float fDamageValue = fSkillAttack;

        return fDamageValue;
    }

    /// <summary>
    /// The leech ratio is C5 × leech stat / target level, capped at 1. For example, C5 0.1, leech
    /// 50 and level 10 give 0.5, so half the damage returns to the source.
    /// </summary>
    private float CalcLeech(float fLeech, float fDamage)
    {
        float fLeechRatio = m_fC5 * fLeech / m_pTo.Level;
        fLeechRatio = fLeechRatio >= 1f ? 1f : fLeechRatio;

        return fLeechRatio * fDamage;
    }

    /// <summary>
    /// Sums V1 of each original HP over the target's whole side; for example, three allies with
    /// 1000 HP and V1 0.1 add 300 to fCure.
    /// </summary>
    private void CalcFastHeal(ref float fCure)
    {
        var eSide = m_pTo.ActorSide;

        var pActorList = eSide == EActorSide.EAS_Attack ? NGlobal.MPhase.ActorGroup.AttackList : NGlobal.MPhase.ActorGroup.DefenceList;

        foreach (var pActor in pActorList)
        {
            fCure += pActor.OrigHP * m_fV1;
        }
    }

    /// <summary>
    /// Adds V1 of the target's original HP once for each defence-list entry equal to the target, so
    /// a target that is not in that list takes nothing.
    /// </summary>
    private void CalcFastDamage(ref float fDamage)
    {
        var pActorList = NGlobal.MPhase.ActorGroup.DefenceList;

        foreach (var pActor in pActorList)
        {
            if (pActor.Equals(m_pTo))
            {
                fDamage += m_pTo.OrigHP * m_fV1;
            }
        }
    }

    /// <summary>
    /// Averages the attackers' missing HP over the attack list, scales it by V1 and adds the
    /// source's RecoverHP. For example, 1000 max HP, 700 current HP, 3 attackers and V1 0.5 give 50
    /// plus RecoverHP.
    /// </summary>
    private void CalcGlobalHeal(ref float fCure)
    {
        float fAttack = NGlobal.MPhase.SumAttackHP - NGlobal.MPhase.CurAttackHP;

        fCure += fAttack / NGlobal.MPhase.ActorGroup.AttackList.Count * m_fV1 + m_pFrom.RecoverHP;        
    }

    /// <summary>
    /// Adds V2 plus the source's RecoverCD to the cooldown total passed in.
    /// </summary>
    private void CalcCD(ref float fCD)
    {
        fCD += m_fV2 + m_pFrom.RecoverCD;
    }

    /// <summary>
    /// Stateless helper for velocities that scales by 1 + fV1; for example, fV1 0.2 makes the speed
    /// 1.2 times as large.
    /// </summary>
    public static UnityEngine.Vector2 CalcModifySpeed(UnityEngine.Vector2 vVelocity, float fV1)
    {
        return vVelocity * (1f + fV1);
    }

    /// <summary>
    /// Adds V1 times the target's current speed only on the first application, while the turns
    /// still equal the table count. Later turns add nothing, and revert subtracts the stored
    /// amount.
    /// </summary>
    private void CalcModifySpeed(ref float fSpeed)
    {
        if (!m_bRevert)
        {
            if (m_iTurnCount == m_pBuffInfo.TurnCount)
            {
                m_fModifyVal = m_pTo.Speed * m_fV1;
                fSpeed += m_fModifyVal;
            }
        }
        else
        {
            fSpeed -= m_fModifyVal;
        }
    }

    /// <summary>
    /// A flat modifier V1 + V2 × skill level + V3 × bias stat, added only on the first application.
    /// For example, V1 10, V2 2, level 3, V3 0.5 and bias 100 give 66, and the revert pass
    /// subtracts those 66.
    /// </summary>
    private void CalcModifyEqua0(ref float fVar, float fBiasVar)
    {
        if (!m_bRevert)
        {
            if (m_iTurnCount == m_pBuffInfo.TurnCount)
            {
                m_fModifyVal = m_fV1 + m_fV2 * m_iSkillLevel + m_fV3 * fBiasVar;
                fVar += m_fModifyVal;
            }
        }
        else
        {
            fVar -= m_fModifyVal;
        }
    }

    /// <summary>
    /// Multiplies by 1 - V1 on the first application and divides by the same factor on revert; for
    /// example, V1 0.2 turns 1.0 into 0.8, and revert restores 1.0. If V1 equals 1, the stored
    /// factor is zero, so revert logs an error and zeroes the value instead of dividing.
    /// </summary>
    private void CalcModifyEqua1(ref float fVar)
    {
        if (!m_bRevert)
        {
            if (m_iTurnCount == m_pBuffInfo.TurnCount)
            {
                m_fModifyVal = 1f - m_fV1;
                fVar *= m_fModifyVal;
            }
        }
        else
        {
            if (m_fModifyVal.NEquals(0f))
            {
                NDebug.LogError("{0} buff divide value is zero!", m_pBuffInfo.ID);
                fVar = 0f;
            }
            else
            {
                fVar /= m_fModifyVal;
            }
        }        
    }

    /// <summary>
    /// Lifts the sub-model by V1 in local space over V2 seconds. After V3 seconds it returns the
    /// sub-model to the local origin over V4 seconds; both tweens are queued now, and the delay is
    /// what separates them.
    /// </summary>
    private void CalcBlowAway()
    {
        var vToPos = m_pTo.SubModelGO.transform.position;
        vToPos.y = 0f;

        System.Collections.Hashtable blowAway1 = new System.Collections.Hashtable();
        blowAway1.Add("position", new UnityEngine.Vector3(0f, m_fV1, 0));
        blowAway1.Add("time", m_fV2);
        blowAway1.Add("easeType", iTween.EaseType.easeOutCubic);
        blowAway1.Add("islocal", true);

        iTween.MoveTo(m_pTo.SubModelGO, blowAway1);

        System.Collections.Hashtable blowAway2 = new System.Collections.Hashtable();
        blowAway2.Add("position", new UnityEngine.Vector3(0f, 0f, 0));
        blowAway2.Add("delay", m_fV3);
        blowAway2.Add("time", m_fV4);
        blowAway2.Add("easeType", iTween.EaseType.easeInCubic);
        blowAway2.Add("islocal", true);

        iTween.MoveTo(m_pTo.SubModelGO, blowAway2);
    }

    /// <summary>
    /// Shakes the main camera by amounts V1, V2 and V3 for V4 seconds. The coroutine runs on the
    /// target and afterwards snaps the camera back to the phase's stored position.
    /// </summary>
    private void CalcCamShake()
    {
        iTween.ShakePosition(UnityEngine.Camera.main.gameObject,
            new UnityEngine.Vector3(m_fV1, m_fV2, m_fV3), m_fV4);

        m_pTo.StartCoroutine(CameraBackToOrig(m_fV4));
    }

    private System.Collections.IEnumerator CameraBackToOrig(float fWaitTime)
    {
        yield return new UnityEngine.WaitForSeconds(fWaitTime);

        UnityEngine.Camera.main.transform.position = NGlobal.MPhase.CameraPos;
    }

    /// <summary>
    /// Teleports the source only when its squared distance to m_vPos exceeds MaxE. The destination
    /// is a point MaxE short of m_vPos along the direction from the source, and V1 is passed to
    /// Teleport.
    /// </summary>
    private void CalcTeleport()
    {
        float fSqrDistance = (m_vPos - m_pFrom.transform.position).sqrMagnitude;
        if (fSqrDistance > NConstValue.MaxE)
        {
            var vNormal = (m_vPos - m_pFrom.transform.position).normalized;
            var vTemp = m_vPos - vNormal.normalized * NConstValue.MaxE;
            m_pFrom.Teleport(vNormal.ToV2(), vTemp, m_fV1);
        }
    }

    private void CalcStunWhenClashed()
    {
    }

    /// <summary>
    /// The heal amount is V1 + V2 × skill level + V3 × the source's MAttack; for example, 100 + 20
    /// × 2 + 0.5 × 80 = 180.
    /// </summary>
    public float CalcHeal()
    {
        return m_fV1 + m_fV2 * m_iSkillLevel + m_fV3 * m_pFrom.MAttack;
    }

    /// <summary>
    /// Skill attack is V1 + (level - 1) × V2 + base attack × C9, so level 1 adds no V2 and level 0
    /// subtracts V2 once. For example, level 3 gives 50 + 2 × 10 + 100 × 0.8 = 150.
    /// </summary>
    private float CalcSkillAttack(float fFromBaseAttack)
    {
        float fSkillAttack = m_fV1 + (m_iSkillLevel - 1) * m_fV2 + fFromBaseAttack * m_fC9;

        return fSkillAttack;
    }

    /// <summary>
    /// The shared hit formula. Defence minus penetration, set to MinE when not positive, softens
    /// the hit as A² / (A + c1 × d) × V3; for example, A 100, d 40, c1 4 and V3 1 give 38.46. The
    /// target's real damage ratio, clamped to 0..1, keeps part of the damage and adds the rest to
    /// fOffDamage: a ratio of 0.75 keeps 28.85 and adds 9.62.
    /// </summary>
    private float CalcBasicDamage(float fFromPenetration, float fFromCrit, float fFromSkillAttack,
        float fToDefence, float fToRealDamageRatio,
        float fC1, float fC2, float fC3, float fCritRndNum, ref bool bCrit, ref float fOffDamage)
    {
        float fValue = fToDefence - fFromPenetration;
        fValue = (fValue > 0f) ? fValue : NConstValue.MinE;

        float fBasicDamage = fFromSkillAttack * fFromSkillAttack / (fFromSkillAttack + fC1 * fValue) * m_fV3;
        float fDamage = fBasicDamage * UnityEngine.Mathf.Clamp01(fToRealDamageRatio);
        fOffDamage += (fBasicDamage - fDamage);

        // The crit chance is c2 × crit / d, capped at 1; for example, c2 0.1, crit 200 and d 40
        // give 0.5.
        float fCritRatio = (fValue > 0f) ? fC2 * fFromCrit / fValue : 1f;
        fCritRatio = fCritRatio > 1f ? 1f : fCritRatio;

        var fTemp = fCritRatio;
        // A crit happens when the chance is at least the roll, and it multiplies the kept damage
        // by c3; for example, 28.85 × 2 = 57.7.
        bCrit = fTemp >= fCritRndNum;
        fDamage = bCrit ? fDamage * fC3 : fDamage;

        return fDamage;
    }
}
