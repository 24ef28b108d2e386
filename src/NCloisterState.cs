/*
 * Extends the GodRoad state for Cloister levels. Attackers always report full HP and a CD ratio of
 * 0, while defenders take their HP ratio from HpMp entry 2 of their card info and start at CD 0.
 * Ending sends the defence HP/MP with an MD5 tag, then freezes every attacking card and clears the
 * saved Cloister team before exiting.
 */
using com.norbelio.common.proto.client;
using UnityEngine;

public class NCloisterState : NGodRoadState
{
    public NCloisterState()
    {

    }

    public override float HealRatio
    {
        get { return NGlobal.ParameterInfo.CloisterHealRatio; }
    }

    public override float GetHPRatio(NActor pActor)
    {
        if (pActor.ActorSide == EActorSide.EAS_Attack)
        {
            return 1f;
        }
        else
        {
            // InstanceID must equal the UserId/Id key built in InitHPCD for this defender.
            return m_pDefenceHPRatioDict[pActor.InstanceID];
        }
    }

    public override float GetCDRatio(NActor pActor)
    {
        if (pActor.ActorSide == EActorSide.EAS_Attack)
        {
            return 0f;
        }
        else
        {
            return m_pDefenceCDRatioDict[pActor.InstanceID];
        }
    }

    protected override void InitHPCD()
    {
        // Replaces the GodRoad version, so the attack dictionaries are never filled here;
        // GetHPRatio and GetCDRatio answer attackers with constants instead.
        foreach (OwnedCardInfo pInfo in NGlobal.MBattleField.DefenceInfos)
        {
            string name = NUtils.FormatStringValue(pInfo.UserId, pInfo.Id);
            // Index 2 of OwnedCardInfoHpMpList holds the Cloister values, where GodRoad reads
            // index 1 and DemonTower index 0.
            m_pDefenceHPRatioDict.Add(name, pInfo.OwnedCardInfoHpMpList[2].Hp);
            m_pDefenceCDRatioDict.Add(name, 0);
        }
    }

    protected override void RequestEndLevel(EBattleRes eBR)
    {
        string sAttackHpMp = string.Empty;
        string sDefenceHpMp = string.Empty;
        NContainerGame.Instance.CheckHpMp(eBR, out sAttackHpMp, out sDefenceHpMp);
        string sMD5 = CreateMD5(eBR, string.Format("{0}{1}", sAttackHpMp, sDefenceHpMp));
        NRequest.RequestCloisterClear(eBR, sMD5, sDefenceHpMp, (LevelEndData data) =>
        {
            for (int i = 0; i < NGlobal.MBattleField.AttackInfos.Length; i++)
            {
                // Every attacking card is frozen whether the level was won or lost.
                NGlobal.MGame.CloisterPackage.AddFreezeId(NGlobal.MBattleField.AttackInfos[i].Id);
            }

            PlayerTeamResponse response = NGlobal.MGame.GetPlayerTeam(PlayerTeamIndex.PTI_Cloister);
            //这里只是一个协议，其实改就是把数据置空了。
            NGlobal.MGame.SetPlayerTeam(PlayerTeamIndex.PTI_Cloister, string.Empty, response.TeamId);

            ExitLevel(data);
        });
    }
}
