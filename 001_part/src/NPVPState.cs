using com.norbelio.common.proto.client;

/// <summary>
/// A battle of two teams of heroes: both teams are on the field from the start and take turns
/// hero by hero. In the arena both teams play by AI against a clock; a replay shows its result
/// screen at the end.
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
        NRequest.EndCompetition(bWin, sMD5, CompetitionVideo.DefaultInstance, NGlobal.MBattleField.AttackInfos,
            NGlobal.MBattleField.DefenceInfos, (LevelEndData pData) =>
            {
                ExitLevel(pData);
            });
    }
}
