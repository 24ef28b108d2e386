/*
 * Runs GodRoad levels on top of the PVP state, tracking HP and CD ratios that carry over for both
 * sides. Enter runs the base Enter and then the virtual InitHPCD, which NCloisterState replaces.
 * GetHPRatio and GetCDRatio look the ratios up by actor InstanceID. Attackers fight automatically
 * only when NGlobal.MGame.AutoAttack is set. Ending reports both sides' HP/MP with an MD5 tag and
 * clears the saved GodRoad team on a loss; quitting sends nothing.
 */
using com.norbelio.common.proto.client;
using UnityEngine;

public class NGodRoadState : NPVPState
{
    public NGodRoadState()
    {

    }

    public override float HealRatio
    {
        get { return NGlobal.ParameterInfo.GodRoadHealRatio; }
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
            // Empty attacker slots are skipped in InitHPCD, so they answer a CD ratio of 1 without
            // a lookup.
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

    public override void Enter()
    {
        base.Enter();
        // Virtual call, so a subclass decides how the ratio dictionaries are filled after the base
        // Enter has run.
        InitHPCD();
    }

    public override Vector2 AutoBattle(NActor pActor)
    {

        if (pActor.ActorSide == EActorSide.EAS_Attack)
        {
            // With auto attack off, the attacker's turn clears the ECS_Normal flag from
            // ControlState instead of calling the base AutoBattle. The defence side always uses
            // the base.
            if (!NGlobal.MGame.AutoAttack)
            {
                NGlobal.MBattleField.ControlState &= ~EControlState.ECS_Normal;
            }
            else
            {
                base.AutoBattle(pActor);
            }
        }
        else
        {
            base.AutoBattle(pActor);
        }
        // Any result of base.AutoBattle is discarded; Vector2.zero is returned in every case.
        return Vector2.zero;
    }

    protected virtual void InitHPCD()
    {
        foreach (OwnedCardInfo pInfo in NGlobal.MBattleField.AttackInfos)
        {
            //这里是为了兼容空卡
            if (pInfo.ActorId == NConstValue.EmptyActorID)
            {
                continue;
            }
            string sName = NUtils.FormatStringValue(pInfo.UserId, pInfo.Id);
            // Index 1 of the HpMp list holds the GodRoad values, keyed by the UserId/Id string
            // that GetHPRatio and GetCDRatio look up.
            m_pAttackHPRatioDict.Add(sName, pInfo.OwnedCardInfoHpMpList[1].Hp);
            m_pAttackCDRatioDict.Add(sName, pInfo.OwnedCardInfoHpMpList[1].Mp);
        }

        foreach (OwnedCardInfo pInfo in NGlobal.MBattleField.DefenceInfos)
        {
            string name = NUtils.FormatStringValue(pInfo.UserId, pInfo.Id);
            m_pDefenceHPRatioDict.Add(name, pInfo.OwnedCardInfoHpMpList[1].Hp);
            m_pDefenceCDRatioDict.Add(name, pInfo.OwnedCardInfoHpMpList[1].Mp);
        }
    }

    protected override void RequestQuitLevel(EBattleRes eBR)
    {
        ExitLevel(null);
    }

    protected override void RequestEndLevel(EBattleRes eBR)
    {
        string sAttackHpMp = string.Empty;
        string sDefenceHpMp = string.Empty;
        NContainerGame.Instance.CheckHpMp(eBR, out sAttackHpMp, out sDefenceHpMp);
        string sMD5 = CreateMD5(eBR, string.Format("{0}{1}", sAttackHpMp, sDefenceHpMp));
        NRequest.RequestGodRoadEnd(eBR, sMD5, sAttackHpMp, sDefenceHpMp, () =>
        {
            // Both results exit with no level data; a loss also clears the saved GodRoad team
            // under its existing TeamId.
            if (eBR == EBattleRes.EBR_Lose)
            {
                PlayerTeamResponse response = NGlobal.MGame.GetPlayerTeam(PlayerTeamIndex.PTI_GodRoad);
                //这里只是一个协议，其实改就是把数据置空了。
                NGlobal.MGame.SetPlayerTeam(PlayerTeamIndex.PTI_GodRoad, string.Empty, response.TeamId);
                ExitLevel(null);
            }
            else
            {
                ExitLevel(null);
            }
        });
    }
}
