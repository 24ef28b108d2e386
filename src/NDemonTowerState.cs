/*
 * Runs demon tower PVE levels whose HP and CD carry over between fights. Enter loads attacker
 * ratios from HpMp entry 0 of each non-empty card. InitPhase loads boss HP ratios from the level's
 * allBossHp string and removes first-phase monsters that have no saved ratio. The Get*Ratio
 * overrides return these values by actor InstanceID. Ending stores the defence HP/MP locally,
 * updates the user guide, sends the end request and, on a loss, clears the saved demon tower team.
 * Quitting sends nothing.
 */
using com.norbelio.common.proto.client;
using UnityEngine;

public class NDemonTowerState : NPVEState
{
    public NDemonTowerState()
    {

    }

    public override float HealRatio
    {
        get { return NGlobal.ParameterInfo.DemonTowerHealRatio; }
    }

    public override void Enter()
    {
        base.Enter();
        // Empty placeholder cards get no dictionary entries, which is why GetCDRatio answers
        // NActorEmpty attackers without a lookup.
        foreach (OwnedCardInfo pInfo in NGlobal.MBattleField.AttackInfos)
        {
            if (pInfo.ActorId == NConstValue.EmptyActorID)
            {
                continue;
            }

            string sName = NUtils.FormatStringValue(pInfo.UserId, pInfo.Id);
            m_pAttackHPRatioDict.Add(sName, pInfo.OwnedCardInfoHpMpList[0].Hp);
            m_pAttackCDRatioDict.Add(sName, pInfo.OwnedCardInfoHpMpList[0].Mp);
            NDebug.LogWarning("DemonTower pInfo.OwnedCardInfoHpMpList[0].Hp = ", pInfo.OwnedCardInfoHpMpList[0].Hp);
        }
    }


    public override void InitPhase()
    {
        base.InitPhase();

        string sAllBossHp = NGlobal.MBattleField.LevelSceneData.allBossHp;
        // With no saved boss HP, every monster of the first phase starts at ratio 1, keyed by its
        // index as a string.
        if (string.IsNullOrEmpty(sAllBossHp))
        {
            int[] monsterIDs = m_pSysPhaseInfos[0].MonsterIDs;
            for (int i = monsterIDs.Length - 1; i >= 0; --i)
            {
                m_pDefenceHPRatioDict.Add(i.ToString(), 1f);
            }
        }
        else
        {
            // allBossHp is a list of "index,ratio" pairs separated by ';'. For example,
            // "0,0.5;2,1" gives key "0" with 0.5 and key "2" with 1, and an empty piece after a
            // trailing ';' is skipped.
            string[] sHpRatios = sAllBossHp.Split(';');
            foreach (string sHpRatio in sHpRatios)
            {
                if (string.IsNullOrEmpty(sHpRatio))
                    continue;

                string[] sValues = sHpRatio.Split(',');
                m_pDefenceHPRatioDict.Add(sValues[0], float.Parse(sValues[1]));
            }

            // If parsing produced no entries, no monster is removed and the defence dictionary
            // stays empty.
            if (m_pDefenceHPRatioDict.Count != 0)
            {
                int[] monsterIDs = m_pSysPhaseInfos[0].MonsterIDs;
                // Walks from the highest index down and removes each monster whose index has no
                // saved ratio. With three monsters and keys "0" and "2", only index 1 is removed.
                for (int i = monsterIDs.Length - 1; i >= 0; --i)
                {
                    if (!m_pDefenceHPRatioDict.ContainsKey(i.ToString()))
                    {
                        m_pSysPhaseInfos[0].Remove(i);
                    }
                }
            }
        }
    }

    public override float GetHPRatio(NActor pActor)
    {
        if (pActor.ActorSide == EActorSide.EAS_Attack)
        {
            return m_pAttackHPRatioDict[pActor.InstanceID];
        }
        else
        {
            return m_pDefenceHPRatioDict[pActor.InstanceID];
        }
    }

    public override float GetCDRatio(NActor pActor)
    {
        if (pActor.ActorSide == EActorSide.EAS_Attack)
        {
            // Empty attacker slots were skipped in Enter, so they report a fixed CD ratio of 1.
            if (pActor is NActorEmpty)
            {
                return 1f;
            }
            return m_pAttackCDRatioDict[pActor.InstanceID];
        }
        else
        {
            return m_pDefenceCDRatioDict[pActor.InstanceID];
        }
    }

    protected override void RequestQuitLevel(EBattleRes eBR)
    {
        // Quitting sends no end request and exits with no level data.
        ExitLevel(null);
    }

    protected override void RequestEndLevel(EBattleRes eBR)
    {
        string sAttackHpMp = string.Empty;
        string sDefenceHpMp = string.Empty;
        NContainerGame.Instance.CheckHpMp(eBR, out sAttackHpMp, out sDefenceHpMp);
        string sMD5 = CreateMD5(eBR, string.Format("{0}{1}", sAttackHpMp, sDefenceHpMp));

        // The boss HP/MP string is stored before the guide update and the request are made.
        NGlobal.MGame.PataPackage.bossHpMp = sDefenceHpMp;
        NGlobal.MIntro.GameEndUpdateUserGuide(() =>
        {
            NRequest.RequestDemonTowerEnd(eBR, sMD5, sAttackHpMp, sDefenceHpMp, (LevelEndData data) =>
            {
                // Both branches exit with the server's data. A loss also clears the saved demon
                // tower team by setting an empty value under its existing TeamId.
                if (eBR == EBattleRes.EBR_Lose)
                {
                    PlayerTeamResponse response = NGlobal.MGame.GetPlayerTeam(PlayerTeamIndex.PTI_DemonTower);
                    //这里只是一个协议，其实改就是把数据置空了。
                    NGlobal.MGame.SetPlayerTeam(PlayerTeamIndex.PTI_DemonTower, string.Empty, response.TeamId);
                    ExitLevel(data);
                }
                else
                {
                    ExitLevel(data);
                }
            });
        });
    }
}
