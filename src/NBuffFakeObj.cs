/*
 * Computes a buff's numeric value from its parameters and a skill level, without a live buff
 * object. The constructor overwrites the constant fields with the global buff constants and copies
 * Param1 to Param8 from the buff info. CalculateBuff picks a formula by buff type. Damage types
 * and attribute modifiers share one linear-in-level formula, Heal also adds the source's MAttack,
 * and CD returns Param2. Every other type yields 0.
 */
using UnityEngine;

/// <summary>
/// buff假象
/// </summary>
[System.Serializable] // 方便unity查看
public sealed class NBuffFakeObj
{
    #region 字段
    /// <summary>源</summary>
    private NActor m_pFrom = null;
    /// <summary>Buff信息</summary>
    private NBuffInfo m_pBuffInfo = null;
    /// <summary>技能等级</summary>
    private int m_iSkillLevel = 0;
    /// <summary>数值1</summary>
    private float m_fV1 = 0;
    /// <summary>数值2</summary>
    private float m_fV2 = 0;
    /// <summary>数值3</summary>
    private float m_fV3 = 0;
    /// <summary>数值4</summary>
    private float m_fV4 = 0;

    /// <summary>常数1</summary>
    private float m_fC1 = 4;
    /// <summary>常数2</summary>
    private float m_fC2 = 16;
    /// <summary>常数3</summary>
    private float m_fC3 = 0.1f;
    /// <summary>常数4</summary>
    private float m_fC4 = 0.05f;
    /// <summary>常数5</summary>
    private float m_fC5 = 0.1f;
    /// <summary>常数6</summary>
    private float m_fC6 = 0.1f;
    /// <summary>常数7</summary>
    private float m_fC7 = 2;
    /// <summary>常数8</summary>
    private float m_fC8 = 2;
    /// <summary>常数9</summary>
    private float m_fC9 = 2;

    /// <summary>数值5</summary>
    private string m_sV5 = string.Empty;
    /// <summary>数值6</summary>
    private string m_sV6 = string.Empty;
    /// <summary>数值7</summary>
    private string m_sV7 = string.Empty;
    /// <summary>数值8</summary>
    private string m_sV8 = string.Empty;
    #endregion

    #region 方法

    /// <summary>
    /// 构造函数
    /// </summary>
    public NBuffFakeObj(NActor pFrom, NBuffInfo pBuffInfo, int iSkillLevel, float fSkillCD)
    {
        m_pFrom = pFrom;
        m_pBuffInfo = pBuffInfo;
        m_iSkillLevel = iSkillLevel;

        // Replaces the field initializers above with the global ParameterInfo values.
        m_fC1 = NGlobal.ParameterInfo.BuffConst1;
        m_fC2 = NGlobal.ParameterInfo.BuffConst2;
        m_fC3 = NGlobal.ParameterInfo.BuffConst3;
        m_fC4 = NGlobal.ParameterInfo.BuffConst4;
        m_fC5 = NGlobal.ParameterInfo.BuffConst5;
        m_fC6 = NGlobal.ParameterInfo.BuffConst6;
        m_fC7 = NGlobal.ParameterInfo.BuffConst7;
        m_fC8 = NGlobal.ParameterInfo.BuffConst8;

        m_fV1 = m_pBuffInfo.Param1;
        m_fV2 = m_pBuffInfo.Param2;
        m_fV3 = m_pBuffInfo.Param3;
        m_fV4 = m_pBuffInfo.Param4;

        m_sV5 = m_pBuffInfo.Param5;
        m_sV6 = m_pBuffInfo.Param6;
        m_sV7 = m_pBuffInfo.Param7;
        m_sV8 = m_pBuffInfo.Param8;
    }

    /// <summary>
    /// 计算Buff
    /// </summary>
    public float CalculateBuff()
    {
        // Types without a formula (FastHeal, GlobalHeal, or any unlisted type) leave this at 0.
        float fValue = 0;

        switch (m_pBuffInfo.Type)
        {
            case EBuffType.EBT_NPDamage:
            case EBuffType.EBT_NMDamage:
            case EBuffType.EBT_PDamage:
            case EBuffType.EBT_MDamage:
            case EBuffType.EBT_IDamage:
                {
                    fValue = CalcAttack();
                }
                break;
            case EBuffType.EBT_Heal:
                {
                    fValue = CalcHeal();
                }
                break;
            case EBuffType.EBT_FastHeal:
                break;
            case EBuffType.EBT_CD:
                {
                    fValue = CalcCD();
                }
                break;
            case EBuffType.EBT_GlobalHeal:
                break;
            case EBuffType.EBT_ModifySpeed:
            case EBuffType.EBT_ModifyPAttack:
            case EBuffType.EBT_ModifyMAttack:
            case EBuffType.EBT_ModifyPDefence:
            case EBuffType.EBT_ModifyMDefence:
            case EBuffType.EBT_ModifyPCrit:
            case EBuffType.EBT_ModifyMCrit:
            case EBuffType.EBT_ModifyPPenetration:
            case EBuffType.EBT_ModifyMPenetration:
            case EBuffType.EBT_ModifyPLeech:
            case EBuffType.EBT_ModifyMLeech:
            case EBuffType.EBT_ModifyPOff:
            case EBuffType.EBT_ModifyMOff:
            case EBuffType.EBT_ModifyPAttackAdd:
            case EBuffType.EBT_ModifyMAttackAdd:
                {
                    fValue = CalcAttr();
                }
                break;
        }

        return fValue;
    }
    #endregion

    #region 内部方法

    /// <summary>
    /// 计算属性
    /// </summary>
    /// <returns></returns>
    private float CalcAttr()
    {
        // Level 1 gives V1 times V3. With V1 10, V2 2, level 3 and V3 0.5, the result is (10 + 2 ×
        // 2) × 0.5 = 7.
        return (m_fV1 + (m_iSkillLevel - 1) * m_fV2) * m_fV3;
    }

    /// <summary>
    /// 计算CD
    /// </summary>
    /// <returns></returns>
    private float CalcCD()
    {
        // Returns Param2 unchanged; level does not affect it.
        return m_fV2;
    }

    /// <summary>
    /// 计算治疗
    /// </summary>
    /// <returns></returns>
    public float CalcHeal()
    {
        // Uses the full level, not level minus one. With V1 50, V2 5, level 4, V3 0.2 and MAttack
        // 100, the result is 50 + 20 + 20 = 90.
        return m_fV1 + m_fV2 * m_iSkillLevel + m_fV3 * m_pFrom.MAttack;
    }

    /// <summary>
    /// 计算攻击
    /// </summary>
    /// <returns></returns>
    public float CalcAttack()
    {
        // Uses the same formula as CalcAttr: with V1 8, V2 1, level 1 and V3 2, the level term is
        // 0 and the result is 16.
        float fValue = (m_fV1 + ((m_iSkillLevel - 1) * m_fV2)) * m_fV3;
        return fValue;
    }
    #endregion
}
