using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// One skill an actor casts (an NFSkillInfo row): its actions go at the targets it picks. A skill
/// aims at the other side when one of its actions can hurt (a damaging or crippling buff, a
/// bolt whose hit does, a ring that touches the other side), else at its own side; its main
/// target is the nearest of them, and with none it goes the way Rot faces.
/// </summary>
public class NFSkill : NSkill
{
    private static List<NActor> s_pCandidates = new List<NActor>();
    private static readonly Dictionary<NFSkillInfo, ESelectGroup> s_pGroupDict = new Dictionary<NFSkillInfo, ESelectGroup>();

    private static readonly EBuffType[] s_pHarmfulBuffs =
    {
        EBuffType.EBT_PDamage, EBuffType.EBT_MDamage, EBuffType.EBT_IDamage, EBuffType.EBT_NPDamage,
        EBuffType.EBT_NMDamage, EBuffType.EBT_FastDamage, EBuffType.EBT_Debuff, EBuffType.EBT_StunWhenClashed,
        EBuffType.EBT_Move, EBuffType.EBT_Stun, EBuffType.EBT_Silence, EBuffType.EBT_Grounded,
        EBuffType.EBT_Charm, EBuffType.EBT_Taunt
    };

    private NFSkillInfo m_pInfo;
    private NActionInfo[] m_pActionInfos = new NActionInfo[0];
    private float m_fDuration;
    private Vector3 m_vRot = Vector3.zero;

    public int ID
    {
        get { return m_pInfo.ID; }
    }

    public NActionInfo[] ActionInfos
    {
        get { return m_pActionInfos; }
    }

    /// <summary>Facing of the skill (Euler angles) when it has no target.</summary>
    public Vector3 Rot
    {
        get { return m_vRot; }
        set { m_vRot = value; }
    }

    public ESelectGroup Group
    {
        get { return TargetGroup(m_pInfo); }
    }

    /// <summary>Seconds from the cast until its actions are done.</summary>
    public float Duration
    {
        get { return m_fDuration; }
    }

    public void Init(NFSkillInfo pInfo)
    {
        m_pInfo = pInfo;
        m_pActionInfos = String2NActionInfos(pInfo.ActionInfo);
        m_fDuration = ActionTime(m_pActionInfos) + CastTime;
    }

    /// <summary>
    /// Casts the skill from pFrom: at pTarget, or at the target it picks when null. Plays the
    /// skill's animation on the caster and gives the seconds the cast lasts.
    /// </summary>
    public float Action(NActor pFrom, NActor pTarget, params object[] pParams)
    {
        Vector3 vStart = pFrom.transform.position;
        NActor pTo = pTarget;
        NActor[] pActors = null;
        float fRange = 0f;
        SelectActor();
        FilterActor(m_pInfo, vStart, pFrom, ref pTo, ref fRange, ref pActors);
        Vector2 vDir = pTo != null ? SelectDir(m_pInfo, vStart, pFrom, pTo) : FieldDir(Quaternion.Euler(m_vRot) * Vector3.forward);
        if (!string.IsNullOrEmpty(m_pInfo.Anim) && pFrom.m_pAnimController != null)
        {
            pFrom.m_pAnimController.SetState((EAnimState)Enum.Parse(typeof(EAnimState), m_pInfo.Anim), true);
        }
        NGlobal.MAction.OnActions(ID, vStart, pFrom, pTo, pActors, vDir, m_pActionInfos, pParams);
        return m_fDuration;
    }

    /// <summary>
    /// Takes the living actors of the field as the candidates of the next FilterActor.
    /// </summary>
    public static void SelectActor()
    {
        s_pCandidates = NGlobal.MPhase.ActorGroup.ActorList.FindAll(pActor => pActor != null && pActor.CurState != EActorState.EAS_Dead);
    }

    /// <summary>
    /// Keeps of pActors (of the candidates when null) those in the skill's target group, picks
    /// the nearest to vStart as pTo unless one is given, and gives the farthest distance as fMax.
    /// </summary>
    public static void FilterActor(NFSkillInfo pInfo, Vector3 vStart, NActor pFrom, ref NActor pTo, ref float fMax, ref NActor[] pActors)
    {
        NActor[] pGroup = SelectGroup(pFrom.ActorSide, TargetGroup(pInfo));
        IEnumerable<NActor> pPool = pActors != null ? pActors : s_pCandidates;
        List<NActor> pSelected = pPool.Where(pActor => pActor != null && pActor.CurState != EActorState.EAS_Dead && pGroup.Contains(pActor)).ToList();

        Vector2 vOrigin = new Vector2(vStart.x, vStart.z);
        fMax = 0f;
        float fNearest = float.MaxValue;
        NActor pNearest = null;
        foreach (NActor pActor in pSelected)
        {
            float fDistance = Vector2.Distance(vOrigin, pActor.FieldPos);
            fMax = Mathf.Max(fMax, fDistance);
            if (fDistance < fNearest)
            {
                fNearest = fDistance;
                pNearest = pActor;
            }
        }
        if (pTo == null)
        {
            pTo = pNearest;
        }
        else if (!pSelected.Contains(pTo))
        {
            pSelected.Add(pTo);
        }
        pActors = pSelected.ToArray();
    }

    /// <summary>
    /// The direction from vStart to the target, or the caster's facing without one.
    /// </summary>
    public static Vector2 SelectDir(NFSkillInfo pInfo, Vector3 vStart, NActor pFrom, NActor pTo)
    {
        Vector2 vDir = Vector2.zero;
        if (pTo != null && pTo != pFrom)
        {
            vDir = pTo.FieldPos - new Vector2(vStart.x, vStart.z);
        }
        if (vDir.sqrMagnitude < NConstValue.Epsilon && pFrom.Model != null)
        {
            vDir = FieldDir(pFrom.Model.transform.rotation * Vector3.forward);
        }
        return vDir.sqrMagnitude < NConstValue.Epsilon ? NConstValue.AttackDir : vDir.normalized;
    }

    /// <summary>
    /// The actors of a group as seen from a side: its own fighters and summons, the other side's,
    /// or the scene actors.
    /// </summary>
    public static NActor[] SelectGroup(EActorSide eActorSide, ESelectGroup eSelectGroup)
    {
        NActorGroup pGroup = NGlobal.MPhase.ActorGroup;
        bool bAttack = eActorSide == EActorSide.EAS_Attack;
        switch (eSelectGroup)
        {
            case ESelectGroup.ESG_Same:
                return bAttack ? pGroup.AttackList.Concat(pGroup.AttackSummonList).ToArray() : pGroup.DefenceList.Concat(pGroup.DefenceSummonList).ToArray();
            case ESelectGroup.ESG_Diff:
                return bAttack ? pGroup.DefenceList.Concat(pGroup.DefenceSummonList).ToArray() : pGroup.AttackList.Concat(pGroup.AttackSummonList).ToArray();
            case ESelectGroup.ESG_Scene:
                return NGlobal.BFBake.m_pActorScenes.Cast<NActor>().ToArray();
        }
        return new NActor[0];
    }

    private static Vector2 FieldDir(Vector3 vDir)
    {
        return new Vector2(vDir.x, vDir.z);
    }

    private static ESelectGroup TargetGroup(NFSkillInfo pInfo)
    {
        ESelectGroup eGroup;
        if (!s_pGroupDict.TryGetValue(pInfo, out eGroup))
        {
            eGroup = Harmful(String2NActionInfos(pInfo.ActionInfo), 0) ? ESelectGroup.ESG_Diff : ESelectGroup.ESG_Same;
            s_pGroupDict.Add(pInfo, eGroup);
        }
        return eGroup;
    }

    private static bool Harmful(NActionInfo[] pActionInfos, int iDepth)
    {
        foreach (NActionInfo pInfo in pActionInfos)
        {
            switch (pInfo.Type)
            {
                case EActionType.EAT_Buff:
                    if (s_pHarmfulBuffs.Contains(pInfo.BuffInfo.Type))
                    {
                        return true;
                    }
                    break;
                case EActionType.EAT_Ring:
                    if (pInfo.RingInfo.ESelectGroup == ESelectGroup.ESG_Diff)
                    {
                        return true;
                    }
                    break;
                case EActionType.EAT_Bolt:
                    // A bolt hurts when what it does on hit does; nesting is cut off at depth 3.
                    foreach (int iID in pInfo.BoltInfo.ActionIDs ?? new int[0])
                    {
                        NFSkillInfo pHit = NGlobal.FSkillInfoList[iID];
                        if (iDepth < 3 && pHit != null && Harmful(String2NActionInfos(pHit.ActionInfo), iDepth + 1))
                        {
                            return true;
                        }
                    }
                    break;
            }
        }
        return false;
    }
}
