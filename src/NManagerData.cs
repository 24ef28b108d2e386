/*
 * Collects per-hero damage and cure statistics for a battle. StatisticData picks a mode from the
 * battlefield's game-type flags and walks the current actor list. HeroData groups each hero's
 * skill slots into category indexes through SkillData, which adds each slot's Damage and Cure to
 * running totals and then calls that slot's ResetData. The totals persist in the attack and
 * defence dictionaries, keyed by actor instance id, until Init clears them.
 */
using System.Collections.Generic;
using UnityEngine;

public sealed class NManagerData
{
    /// <summary>
    /// Category keys in each damage and cure dictionary. Keys 0 to 4 are per-skill groups, and 5
    /// holds what the hero dealt directly. Key 6 holds what allied heroes' F-group skills dealt
    /// while this hero was the active actor.
    /// </summary>
    public const int ASkillIndex = 0;
    public const int FSkillIndex = 1;
    public const int JSkillIndex = 2;
    public const int PSkillIndex = 3;
    public const int ISkillIndex = 4;
    public const int DirectIndex = 5;
    public const int IndirectIndex = 6;

    Dictionary<int, NStatisticData> m_pAttackStatisticDataDict = new Dictionary<int, NStatisticData>();
    Dictionary<int, NStatisticData> m_pDefenceStatisticDataDict = new Dictionary<int, NStatisticData>();

    public Dictionary<int, NStatisticData> AttackStatisticDataDict { get { return m_pAttackStatisticDataDict; } }

    public Dictionary<int, NStatisticData> DefenceStatisticDataDict { get { return m_pDefenceStatisticDataDict; } }

    // ------------------BEGIN: Function------------------ 
    public void Init()
    {
        // Call this before collecting a new battle's statistics; otherwise totals from the
        // previous battle keep accumulating.
        m_pAttackStatisticDataDict.Clear();
        m_pDefenceStatisticDataDict.Clear();
    }
    // ------------------END: Function------------------ 

    // ------------------BEGIN: Process------------------ 
    public void StatisticData()
    {
        // PVE is tested first, so a type carrying both flags is counted as PVE; a type with
        // neither flag only logs an error and records nothing.
        if ((NGlobal.MBattleField.BattleFieldState.GameType & EGameType.EGT_PVE) > 0)
        {
            StatisticDataPVE();
        }
        else if ((NGlobal.MBattleField.BattleFieldState.GameType & EGameType.EGT_PVP) > 0)
        {
            StatisticDataPVP();
        }
        else
        {
            NDebug.LogError("NGlobal.MBattleField.BattleFieldState.GameType is wrong!");
        }
    }
    // ------------------END: Process------------------ 

    void StatisticDataPVE()
    {
        List<NActor> pActorList = NGlobal.MPhase.ActorGroup.ActorList;
        for (int i = 0; i < pActorList.Count; i++)
        {
            if (pActorList[i] != null)
            {
                // In PVE every hero goes into the attack dictionary whatever its side; other actor
                // types are skipped.
                if (pActorList[i].m_eType == EActorType.EAT_Hero)
                {
                    HeroData(pActorList[i], ref m_pAttackStatisticDataDict);
                }
            }
            else
            {
                NDebug.LogError("pActorList {0} is null!", i);
            }
        }
    }

    void StatisticDataPVP()
    {
        List<NActor> pActorList = NGlobal.MPhase.ActorGroup.ActorList;
        for (int i = 0; i < pActorList.Count; i++)
        {
            if (pActorList[i] != null)
            {
                if (pActorList[i].m_eType == EActorType.EAT_Hero)
                {
                    // Heroes on any side other than player or defence are skipped.
                    if (pActorList[i].ActorSide == EActorSide.EAS_Player)
                    {
                        HeroData(pActorList[i], ref m_pAttackStatisticDataDict);
                    }
                    else if (pActorList[i].ActorSide == EActorSide.EAS_Defence)
                    {
                        HeroData(pActorList[i], ref m_pDefenceStatisticDataDict);
                    }
                }
            }
            else
            {
                NDebug.LogError("pActorList {0} is null!", i);
            }
        }
    }

    void HeroData(NActor pActor, ref Dictionary<int, NStatisticData> pDataDict)
    {
        // Entries are keyed by GetInstanceID, so two actors sharing ActorInfo.ID get separate
        // entries.
        int iInstanceID = pActor.GetInstanceID();

        if (!pDataDict.ContainsKey(iInstanceID))
        {
            pDataDict.Add(iInstanceID, new NStatisticData(pActor.ActorInfo.ID, pActor.Star, pActor.Quality, pActor.Level, pActor.ActorInfo.ElementName, EActorType.EAT_Hero));
        }

        float fSKillDamage = 0f;
        float fSKillCure = 0f;
        // Slot key groups: keys 1 to 4 sum into index 0, 10 into 1, 20 into 2, 31 and 32 both into
        // 3, and 40 into 4. Each local receives only this call's amounts.
        SkillData(pActor.SADict, new int[] { 1, 2, 3, 4 }, ASkillIndex, ref pDataDict[iInstanceID].DamageDataDict, ref pDataDict[iInstanceID].CureDataDict, ref fSKillDamage, ref fSKillCure);

        float fFSKillDamage = 0f;
        float fFSKillCure = 0f;
        SkillData(pActor.SADict, new int[] { 10 }, FSkillIndex, ref pDataDict[iInstanceID].DamageDataDict, ref pDataDict[iInstanceID].CureDataDict, ref fFSKillDamage, ref fFSKillCure);

        float fJSkillDamage = 0f;
        float fJSKillCure = 0f;
        SkillData(pActor.SADict, new int[] { 20 }, JSkillIndex, ref pDataDict[iInstanceID].DamageDataDict, ref pDataDict[iInstanceID].CureDataDict, ref fJSkillDamage, ref fJSKillCure);

        float fPSkillDamage = 0f;
        float fPSKillCure = 0f;
        float fPSkillDamageFull = 0f;
        float fPSkillCureFull = 0f;
        SkillData(pActor.SADict, new int[] { 31 }, PSkillIndex, ref pDataDict[iInstanceID].DamageDataDict, ref pDataDict[iInstanceID].CureDataDict, ref fPSkillDamage, ref fPSKillCure);
        // Slots 31 and 32 share index 3 in the per-skill totals but stay apart in locals, because
        // the direct total uses 32 for the active actor and 31 for the others.
        SkillData(pActor.SADict, new int[] { 32 }, PSkillIndex, ref pDataDict[iInstanceID].DamageDataDict, ref pDataDict[iInstanceID].CureDataDict, ref fPSkillDamageFull, ref fPSkillCureFull);

        float fISkillDamage = 0f;
        float fISkillCure = 0f;
        SkillData(pActor.SADict, new int[] { 40 }, ISkillIndex, ref pDataDict[iInstanceID].DamageDataDict, ref pDataDict[iInstanceID].CureDataDict, ref fISkillDamage, ref fISkillCure);

        // SkillCountDict and BearDamage are overwritten with the actor's current values on each
        // call, unlike the skill totals, which are added to.
        pDataDict[iInstanceID].SkillCountDict = pActor.SkillCountDict;

        // Index 5 is created even when there is no active actor, so readers always find the key,
        // but it only grows when ActiveActor is set.
        if (!pDataDict[iInstanceID].DamageDataDict.ContainsKey(DirectIndex))
        {
            pDataDict[iInstanceID].DamageDataDict.Add(DirectIndex, 0f);
        }

        if (!pDataDict[iInstanceID].CureDataDict.ContainsKey(DirectIndex))
        {
            pDataDict[iInstanceID].CureDataDict.Add(DirectIndex, 0f);
        }

        if (NGlobal.MPhase.ActiveActor != null)
        {
            int iActiveActorInstanceID = NGlobal.MPhase.ActiveActor.GetInstanceID();

            if (iInstanceID == iActiveActorInstanceID)
            {
                // Example: an active hero with A-group 100, J 20, slot 32 10 and I 5 adds 135 to
                // its direct damage; its F and slot-31 amounts are not counted here.
                pDataDict[iInstanceID].DamageDataDict[DirectIndex] += fSKillDamage + fJSkillDamage + fPSkillDamageFull + fISkillDamage;
                pDataDict[iInstanceID].CureDataDict[DirectIndex] += fSKillCure + fJSKillCure + fPSkillCureFull + fISkillCure;
            }
            else
            {
                // A non-active hero with F-group 50 and slot 31 8 gains 58 direct damage; if it is
                // on the active actor's side, the 50 is also credited to the active actor's index
                // 6.
                pDataDict[iInstanceID].DamageDataDict[DirectIndex] += fFSKillDamage + fPSkillDamage;
                pDataDict[iInstanceID].CureDataDict[DirectIndex] += fFSKillCure + fPSKillCure;


                if (pActor.ActorSide == NGlobal.MPhase.ActiveActor.ActorSide)
                {
                    if (!pDataDict.ContainsKey(iActiveActorInstanceID))
                    {
                        // The active actor may not have been visited yet in this pass, so its
                        // entry is created here before its indirect totals are written.
                        pDataDict.Add(iActiveActorInstanceID, new NStatisticData(NGlobal.MPhase.ActiveActor.ActorInfo.ID, NGlobal.MPhase.ActiveActor.Star, NGlobal.MPhase.ActiveActor.Quality, NGlobal.MPhase.ActiveActor.Level, NGlobal.MPhase.ActiveActor.ActorInfo.ElementName, EActorType.EAT_Hero));
                    }

                    if (!pDataDict[iActiveActorInstanceID].DamageDataDict.ContainsKey(IndirectIndex))
                    {
                        pDataDict[iActiveActorInstanceID].DamageDataDict.Add(IndirectIndex, 0f);
                    }

                    if (!pDataDict[iActiveActorInstanceID].CureDataDict.ContainsKey(IndirectIndex))
                    {
                        pDataDict[iActiveActorInstanceID].CureDataDict.Add(IndirectIndex, 0f);
                    }

                    pDataDict[iActiveActorInstanceID].DamageDataDict[IndirectIndex] += fFSKillDamage;
                    pDataDict[iActiveActorInstanceID].CureDataDict[IndirectIndex] += fFSKillCure;
                }
            }
        }

        pDataDict[iInstanceID].BearDamage = pActor.BearDamage;
    }

    void MonsterData(NActor pActor, ref Dictionary<int, NStatisticData> pDataDict)
    {
        int iInstanceID = pActor.GetInstanceID();

        if (!pDataDict.ContainsKey(iInstanceID))
        {
            pDataDict.Add(iInstanceID, new NStatisticData(pActor.ActorInfo.ID, pActor.Star, pActor.Quality, pActor.Level, pActor.ActorInfo.ElementName, EActorType.EAT_Monster));
        }

        float SkillDamage = 0f;
        float SkillCure = 0f;

        foreach (KeyValuePair<int, NSkillAssemble> kPair in pActor.SADict)
        {
            // Monsters use each slot key as its own index, so a monster's dictionaries mirror its
            // SADict keys.
            SkillData(pActor.SADict, new int[] { kPair.Key }, kPair.Key, ref pDataDict[iInstanceID].DamageDataDict, ref pDataDict[iInstanceID].CureDataDict, ref SkillDamage, ref SkillCure);
        }

        pDataDict[iInstanceID].BearDamage = pActor.BearDamage;


        // The whole dictionary is then regrouped by ActorID: the first entry per ActorID is kept
        // and later ones are passed to its Add. Because pDataDict is passed by ref, the caller's
        // dictionary is replaced and its keys become ActorIDs instead of instance ids.
        Dictionary<int, NStatisticData> pTemp = new Dictionary<int, NStatisticData>();

        foreach (KeyValuePair<int, NStatisticData> pair in pDataDict)
        {
            if (!pTemp.ContainsKey(pair.Value.ActorID))
            {
                pTemp.Add(pair.Value.ActorID, pair.Value);
            }
            else
            {
                pTemp[pair.Value.ActorID].Add(pair.Value);
            }
        }

        pDataDict = pTemp;
    }

    void SkillData(Dictionary<int, NSkillAssemble> pSADict, int[] pIndexs, int iIndex, ref Dictionary<int, float> pDamageDict, ref Dictionary<int, float> pCureDict, ref float fDamage, ref float fCure)
    {
        // Both index keys are created at zero first, so the += below never hits a missing key,
        // even when none of the listed slots exist.
        if (!pDamageDict.ContainsKey(iIndex))
        {
            pDamageDict.Add(iIndex, 0f);
        }

        if (!pCureDict.ContainsKey(iIndex))
        {
            pCureDict.Add(iIndex, 0f);
        }

        // The ref outputs are reset rather than added to, so each call reports only its own
        // amounts.
        fDamage = 0f;
        fCure = 0f;

        for (int i = 0; i < pIndexs.Length; i++)
        {
            // Missing or null slots contribute nothing.
            if (pSADict.ContainsKey(pIndexs[i]) && pSADict[pIndexs[i]] != null)
            {
                fDamage += pSADict[pIndexs[i]].Damage;
                fCure += pSADict[pIndexs[i]].Cure;
                // ResetData runs only after this slot's Damage and Cure have been added, so the
                // read must stay before the reset.
                pSADict[pIndexs[i]].ResetData();
            }
        }

        pDamageDict[iIndex] += fDamage;
        pCureDict[iIndex] += fCure;
    }
}
