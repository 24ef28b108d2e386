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
        NRequest.CompetitionEndRequest(bWin, sMD5, NGlobal.MBattleField.AttackInfos, NGlobal.MBattleField.DefenceInfos,
            CompetitionVideo.DefaultInstance, (LevelEndData pData) =>
            {
                ExitLevel(pData);
            });
        // The server answers a lost duel with no result to show.
        if (!bWin)
        {
            ExitLevel(null);
        }
    }
}
