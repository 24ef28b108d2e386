using Google.ProtocolBuffers;
using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// A battle of two teams of heroes: both teams are on the field from the start and take turns
/// hero by hero. In the arena both teams play by AI against a clock, each shot recorded; the
/// duel's video (the record and both teams) goes with its result, and a replay plays the shots
/// recorded and shows its result screen at the end.
/// </summary>
public class NPVPState : NBattleFieldState
{
    public NPVPState()
    {
    }

    public override void Enter()
    {
        base.Enter();
        if (m_eGameType == EGameType.EGT_PVP)
        {
            m_fTimeLimit = NGlobal.SysConfig.GetFloatValue("PVP_Time");
        }
    }

    public override Vector2 AutoBattle(NActor pActor)
    {
        Vector2 vDir;
        if (m_pVideo.NextDir(out vDir))
        {
            return base.AutoBattle(vDir);
        }
        return base.AutoBattle(pActor);
    }

    public override Vector2 AutoBattle(Vector2 vDir)
    {
        NActorHero pHero = NGlobal.MPhase.ActiveActor as NActorHero;
        m_pVideo.RecordDir(vDir, pHero != null && pHero.CanASkill);
        return base.AutoBattle(vDir);
    }

    protected override void RequestQuitLevel(EBattleRes eBR)
    {
        RequestEndLevel(eBR);
    }

    protected override void RequestEndLevel(EBattleRes eBR)
    {
        if (m_eGameType == EGameType.EGT_PVPVideo)
        {
            NContainerGame.Instance.OverLayerView("UIVideoResult", null);
            return;
        }
        if (m_eGameType != EGameType.EGT_PVP)
        {
            ExitLevel(null);
            return;
        }
        bool bWin = eBR == EBattleRes.EBR_Win;
        string sMD5 = CreateMD5(eBR, NGlobal.MBattleField.SumTurnCount.ToString());
        // The arena's own settlement: its result carries both teams and the ranking the result
        // screen shows, won or lost.
        CompetitionVideo pVideo = CompetitionVideo.CreateBuilder().SetData(ByteString.CopyFromUtf8(m_pVideo.RecordText()))
            .AddRangeAttack(NGlobal.MBattleField.AttackInfos).AddRangeDefence(NGlobal.MBattleField.DefenceInfos).Build();
        NRequest.EndCompetition(bWin, sMD5, pVideo, NGlobal.MBattleField.AttackInfos,
            NGlobal.MBattleField.DefenceInfos, (LevelEndData pData) =>
            {
                ExitLevel(pData);
            });
    }
}
