using UnityEngine;

/// <summary>
/// A trial level: the boss opens, the heroes have RoundLimit turns to take as much of its health
/// as they can, and each bar or share of health it loses drops a treasure. The level ends when the
/// boss dies, the heroes die or the turns run out; the server gets the boss's health left.
/// </summary>
public class NPracticeState : NPVEState
{
    private float m_fBossHP = 1.0f;
    private float m_fBossOrigHP = 1.0f;
    // -1 until the boss is first hit.
    private int m_iBossHPCount = -1;
    private int m_iRatioDrops;
    private int m_iCountDrops;

    public NPracticeState()
    {
    }

    public override void Enter()
    {
        base.Enter();
        m_fBossHP = 1.0f;
        m_fBossOrigHP = 1.0f;
        m_iBossHPCount = -1;
        m_iRatioDrops = 0;
        m_iCountDrops = 0;
    }

    /// <summary>
    /// The boss of the trial comes with its own banner.
    /// </summary>
    public override void BeginPhase()
    {
        base.BeginPhase();
        NContainerGame.Instance.ChangeStageState(EStageState.ESS_PracticeBoss);
    }

    /// <summary>
    /// Called on each hit of the boss with its health and the health bars it still fills. The map
    /// lists the health shares (HPRatioDrop) and the bars lost (HPCountDrop) that drop a treasure,
    /// each once.
    /// </summary>
    public void DropBossTreasure(float fHP, float fOrigHP, int iHPCount, Vector3 vPos)
    {
        m_fBossHP = Mathf.Max(fHP, 0.0f);
        m_fBossOrigHP = fOrigHP;
        m_iBossHPCount = iHPCount;

        NMapInfo pMapInfo = NGlobal.MapInfoList[NGlobal.MGame.SelectLevelID];
        float fRatio = fOrigHP > 0.0f ? m_fBossHP / fOrigHP : 0.0f;
        while (m_iRatioDrops < pMapInfo.HPRatioDrop.Count && fRatio <= pMapInfo.HPRatioDrop[m_iRatioDrops])
        {
            m_iRatioDrops++;
            NGlobal.MDrop.DropTreasure(NConstValue.TreasureID, vPos, true);
        }
        int iLostCount = NGlobal.MPhase.PhaseInfo.BossHPCount - iHPCount;
        while (m_iCountDrops < pMapInfo.HPCountDrop.Length && iLostCount >= pMapInfo.HPCountDrop[m_iCountDrops])
        {
            m_iCountDrops++;
            NGlobal.MDrop.DropTreasure(NConstValue.TreasureID, vPos, true);
        }
    }

    /// <summary>
    /// The trial is over when the heroes have played their RoundLimit turns; what they took from the
    /// boss counts as a win.
    /// </summary>
    public override bool EndTurn()
    {
        int iRoundLimit = NContainerGame.Instance.RoundLimit;
        if (iRoundLimit > 0 && NGlobal.MBattleField.BossTurnCount >= iRoundLimit)
        {
            NGlobal.MBattleField.EndLevel(EBattleRes.EBR_Win);
            return true;
        }
        return false;
    }

    protected override void RequestEndLevel(EBattleRes eBR)
    {
        // Health left in percent, rounded up so a boss alive never reads 0.
        int iBossHPCount = m_iBossHPCount >= 0 ? m_iBossHPCount : NGlobal.MPhase.PhaseInfo.BossHPCount;
        int iBossHPRatio = m_fBossOrigHP > 0.0f ? Mathf.CeilToInt(m_fBossHP / m_fBossOrigHP * 100.0f) : 0;
        string sMD5 = CreateMD5(eBR, string.Format("{0}{1}{2}", NContainerGame.Instance.CurrentRound, NGlobal.MBattleField.SumTurnCount, iBossHPRatio));
        NGlobal.MIntro.GameEndUpdateUserGuide(() =>
        {
            NRequest.PracticeLevelEnd(eBR, sMD5, iBossHPRatio, iBossHPCount, (LevelEndData pData) =>
            {
                // A trial played takes one of its tries of the day, as a sweep does.
                NGlobal.MGame.PracticeModifyCount(1);
                ExitLevel(pData);
            });
        });
    }
}
