using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A level against the map's monsters, phase after phase. The player aims each hero in turn (or
/// the AI in auto mode); the result goes to the server with LevelEnd.
/// </summary>
public class NPVEState : NBattleFieldState
{
    public NPVEState()
    {
    }

    public override void PreBake(ref Dictionary<string, int> pModelDict, ref List<string> pEffectList, ref List<string> pAudioList)
    {
        base.PreBake(ref pModelDict, ref pEffectList, ref pAudioList);
        PreBakeTalents(ref pEffectList, ref pAudioList);
    }

    /// <summary>
    /// A hero of the player waits for the player's shot unless auto attack is on; every other actor
    /// plays by AI.
    /// </summary>
    public override Vector2 AutoBattle(NActor pActor)
    {
        if (pActor.ActorSide == EActorSide.EAS_Attack && !NGlobal.MGame.AutoAttack)
        {
            NGlobal.MBattleField.ControlState &= ~EControlState.ECS_Normal;
            return Vector2.zero;
        }
        NGlobal.MBattleField.ControlState |= EControlState.ECS_Normal;
        return base.AutoBattle(pActor);
    }

    protected override void FinishBake()
    {
        base.FinishBake();
        AddTalents();
    }

    /// <summary>
    /// Giving up a level ends it as lost on the server too.
    /// </summary>
    protected override void RequestQuitLevel(EBattleRes eBR)
    {
        RequestEndLevel(eBR);
    }

    protected override void RequestEndLevel(EBattleRes eBR)
    {
        string sMD5 = CreateMD5(eBR, string.Format("{0}{1}", NContainerGame.Instance.CurrentRound, NGlobal.MBattleField.SumTurnCount));
        NGlobal.MIntro.GameEndUpdateUserGuide(() =>
        {
            NRequest.LevelEnd(eBR, sMD5, string.Empty, string.Empty, (LevelEndData pData) =>
            {
                ExitLevel(pData);
            });
        });
    }
}
