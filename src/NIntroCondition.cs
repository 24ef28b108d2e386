using System;

/// <summary>
/// The extra show conditions of the intro steps (NIntroInfo.CondtionData, "type:param"): each is
/// a state of the lobby's views, of the player's cards or of the battle. A lobby condition does not
/// hold outside the lobby, a battle condition not outside a battle.
/// </summary>
public class NIntroCondition
{
    private static NIntroCondition s_instance;

    public static NIntroCondition Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new NIntroCondition();
            }
            return s_instance;
        }
    }

    /// <summary>
    /// What the shot about to go meets first, during the collision guide moment that NActorGuide
    /// holds; null at any other time.
    /// </summary>
    internal NMoveDynamic.CrossPoint CollidePoint { get; set; }

    public bool CheckCondition(int introId, int index)
    {
        NIntroInfo.CondtionItem item = NGlobal.IntroInfo[introId].CondtionData[index];
        int[] param = ParamInts(item.Param);
        NContainerLobby lobby = NContainerLobby.Instance;
        NContainerGame game = NContainerGame.Instance;
        NDataCardPackage cards = NGlobal.MGame.CardInfoPackage;
        switch (item.CondtionType)
        {
            case EIntroConditionType.None:
                return true;

            case EIntroConditionType.LobbyMenu:
                return lobby != null && lobby.LobbyMenuCanClick();
            case EIntroConditionType.CardSkillPanel:
                return lobby != null && lobby.CardSkillTab();
            case EIntroConditionType.CardEquipPanel:
                return lobby != null && lobby.CardEquipTab();
            case EIntroConditionType.CardInfo_Tab:
                return lobby != null && lobby.CardInfoOpenTabIndex() == param[0];
            case EIntroConditionType.CardInfoPanelCanQualityUp:
                return lobby != null && lobby.CardCanQualityUp();
            case EIntroConditionType.CardInfoPanelCanStarUp:
                return lobby != null && lobby.CardCanStarUp();
            case EIntroConditionType.CardInfoPanelCanEquip:
                return lobby != null && lobby.CardCanEquip();
            case EIntroConditionType.SkillSlotCanAdd:
                return lobby != null && lobby.CardCanAddSkillSlot(param[0]);
            case EIntroConditionType.NoQualityOrStarStatus:
                return lobby != null && !lobby.QualityOrStarStatus;
            case EIntroConditionType.ProfitWin:
                return lobby != null && lobby.ProfitWin();
            case EIntroConditionType.ProfitFailure:
                return lobby != null && lobby.ProfitFailure();
            case EIntroConditionType.LevelGodTab:
                return lobby != null && lobby.LevelGodTab();
            case EIntroConditionType.PVPTab:
                return lobby != null && lobby.PVPTab() == param[0];
            // The select page launches the heroes the player appoints, or lets the battle play them.
            case EIntroConditionType.SelectActorAppoint:
                return lobby != null && lobby.TopViewName() == NAgreement.nUISelectActor && !NGlobal.MGame.AutoAttack;
            case EIntroConditionType.SelectActorAuto:
                return lobby != null && lobby.TopViewName() == NAgreement.nUISelectActor && NGlobal.MGame.AutoAttack;
            case EIntroConditionType.NoWaitting:
                return !NViewContainerBase.Instance.Waitting();

            case EIntroConditionType.SkillCanAdd:
                return cards.GetCardIdCanAddSkill() != 0;
            case EIntroConditionType.ExpCanAdd:
                return cards.GetCardIdCanLevelUp() != 0;
            case EIntroConditionType.CardCanEquip:
                return cards.GetCardIdCanEquip() != 0;
            case EIntroConditionType.CardCanQuality:
                return cards.GetOwnedCardIdsBySort().Exists(cards.CardCanQualityUp);
            case EIntroConditionType.FunctionOpen:
                return NGlobal.FunctionList.IsOpenByFunctionType((EFunctionType)param[0]);
            case EIntroConditionType.LevelId:
                return NGlobal.MGame.SelectLevelID == param[0];
            case EIntroConditionType.GameAuto:
                return NGlobal.MGame.AutoAttack == (param[0] != 0);
        }
        return game != null && CheckGame(game, item.CondtionType, param);
    }

    private bool CheckGame(NContainerGame game, EIntroConditionType type, int[] param)
    {
        switch (type)
        {
            case EIntroConditionType.GameType:
                return (int)NGlobal.MBattleField.BattleFieldState.GameType == param[0];
            case EIntroConditionType.InGameResult:
                return game.GameEnd && game.GameResult == (param[0] != 0);
            case EIntroConditionType.GameEnd:
                return game.GameEnd;
            case EIntroConditionType.GamePlayMe:
                return game.GamePlayMe;
            case EIntroConditionType.DropItem:
                return game.isdrop;
            case EIntroConditionType.SkillCdEmpty:
                return game.ActorSkillCdEmpty(game.CurrentActorId());
            case EIntroConditionType.BossAppear:
                return game.IsBossPhase;
            case EIntroConditionType.HeroAppear:
                return game.CurrentActorId() == param[0];
            case EIntroConditionType.GameRoundOnly:
                return game.GameRound == param[0];
            // "phase,turn": the phase on and the player's turn in it.
            case EIntroConditionType.PhaseAndRound:
                return game.GamePhase == param[0] && game.GameTurnStartCount == param[1];
            // "turn state,round": whose turn it is and the player's turns in the level.
            case EIntroConditionType.TurnAndRound:
                return game.GameTurnState == param[0] && game.GameRound == param[1];
            case EIntroConditionType.CollideSame:
                return CollidePoint != null && CollidePoint.Type == ECrossPointType.ECPT_Same;
            // A param of 0 takes any enemy; else it is the crossing type met (an enemy or a barrier).
            case EIntroConditionType.CollideDiff:
                return CollidePoint != null && CollidePoint.Type != ECrossPointType.ECPT_Same
                    && (param[0] == 0 || game.GameDiffType == param[0]);
            case EIntroConditionType.CollideWeakPoint:
                return CollidePoint != null && CollidePoint.WeakPoint;
        }
        return false;
    }

    /// <summary>
    /// The numbers of a condition's param ("3" or "1,2"), with 0 for each one missing.
    /// </summary>
    private static int[] ParamInts(string param)
    {
        int[] values = new int[2];
        string[] parts = param.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < parts.Length && i < values.Length; i++)
        {
            values[i] = Convert.ToInt32(parts[i].Trim());
        }
        return values;
    }
}
