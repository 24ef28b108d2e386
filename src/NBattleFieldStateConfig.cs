/*
 * Runs the game-type-specific parts of battlefield setup and teardown for a type fixed at
 * construction. Each method compares that type with EGameType values and then drives the shared
 * NGlobal battlefield, turn and video objects: it fills the actor arrays, picks a recording mode
 * and the first side, and starts camera and entry animations. It also starts and stops the check
 * timer and forwards practice turn counts. InitActorInfo and the Practice branch of InitSideTurn
 * read NGlobal.MBattleField.BattleFieldState.GameType instead of the stored type.
 */
using System;
using System.Linq;

public sealed class NBattleFieldStateConfig
{
    /// <summary>
    /// Compared with == everywhere it is used, so only an exact match with one of the listed values
    /// selects a branch; any other value falls through to the default or does nothing.
    /// </summary>
    private EGameType m_eGameType;
    public NBattleFieldStateConfig(EGameType eGameType)
    {
        m_eGameType = eGameType;
    }

    public void InitActorInfo()
    {
        // Both attack arrays come from the same playerCardInfo sequence, so AttackIDs[i] is the
        // ActorId of AttackInfos[i].
        NGlobal.MBattleField.AttackIDs = NGlobal.MBattleField.LevelSceneData.playerCardInfo.Select(info => info.ActorId).ToArray();
        NGlobal.MBattleField.AttackInfos = NGlobal.MBattleField.LevelSceneData.playerCardInfo.ToArray();

        // A bit test on the battlefield's GameType, not an equality test on m_eGameType. Any type
        // sharing a bit with EGT_PVP fills the defence arrays; otherwise DefenceIDs and
        // DefenceInfos keep whatever they held before.
        if ((NGlobal.MBattleField.BattleFieldState.GameType & EGameType.EGT_PVP) > 0)
        {
            NGlobal.MBattleField.DefenceIDs = NGlobal.MBattleField.LevelSceneData.enemyPlayerCardInfo.Select(info => info.ActorId).ToArray();
            NGlobal.MBattleField.DefenceInfos = NGlobal.MBattleField.LevelSceneData.enemyPlayerCardInfo.ToArray();
        }
    }

    public void InitVideo(ref NVideo pVideo)
    {
        // PVP and MPVP record with no extra argument, MakeDream records with "DreamVideoInfos",
        // and PVPVideo plays back from the scene data's "Data" entry. All other types leave pVideo
        // unchanged.
        if (m_eGameType == EGameType.EGT_PVP || m_eGameType == EGameType.EGT_MPVP)
        {
            pVideo.SetRecordVideo(EVideoType.EVT_Record);
        }
        else if (m_eGameType == EGameType.EGT_MakeDream)
        {
            pVideo.SetRecordVideo(EVideoType.EVT_Record, "DreamVideoInfos");
        }
        else if (m_eGameType == EGameType.EGT_PVPVideo)
        {
            pVideo.SetRecordVideo(EVideoType.EVT_Play, NGlobal.MBattleField.LevelSceneData.dict["Data"].ToString());
        }
    }

    public void InitSideTurn()
    {
        // Live PVP and its replay both take the first side from IsPVPAttackFirst, so a replay
        // starts the same way as the battle it plays.
        if (m_eGameType == EGameType.EGT_PVP || m_eGameType == EGameType.EGT_PVPVideo)
        {
            if (NGlobal.ParameterInfo.IsPVPAttackFirst)
            {
                NGlobal.BFTurnState.SetSideFirst(EActorSide.EAS_Attack);
            }
            else
            {
                NGlobal.BFTurnState.SetSideFirst(EActorSide.EAS_Defence);
            }
        }
        else if (NGlobal.MBattleField.BattleFieldState.GameType == EGameType.EGT_Practice)
        {
            NGlobal.BFTurnState.SetSideFirst(EActorSide.EAS_Defence);
        }
        else
        {
            NGlobal.BFTurnState.SetSideFirst(EActorSide.EAS_Attack);
        }
    }

    /// <summary>
    /// 返回LevelLackZoomTime
    /// </summary>
    public float BeginLevelAnim()
    {
        // Written only through the ref argument of BeginLevelCamAnim. GodRoad, Cloister and
        // unlisted types make no camera call and return 0.
        float fLevelLackZoomTime = 0f;
        // PVP-style types rotate the camera in and drop both sides with the PVP appear delay and
        // interval.
        if (m_eGameType == EGameType.EGT_PVP || m_eGameType == EGameType.EGT_PVPVideo ||
            m_eGameType == EGameType.EGT_MPVP || m_eGameType == EGameType.EGT_PVPTest)
        {
            NGlobal.MBattleField.BattleFieldState.BeginLevelCamAnim(NBattleFieldState.ECamAnimType.ECAT_EnterRotate, ref fLevelLackZoomTime);
            NGlobal.MBattleField.BattleFieldState.BeginLevelAttackAnim(false, NBattleFieldState.EActorAnimType.EAAT_Fall, NGlobal.ParameterInfo.AppearDelayTime, NGlobal.ParameterInfo.PVPAppearIntervalTime);
            NGlobal.MBattleField.BattleFieldState.BeginLevelDefenceAnim(false, NBattleFieldState.EActorAnimType.EAAT_Fall, NGlobal.ParameterInfo.AppearDelayTime, NGlobal.ParameterInfo.PVPAppearIntervalTime);
        }
        else if (m_eGameType == EGameType.EGT_PVE || m_eGameType == EGameType.EGT_PVEVideo || m_eGameType == EGameType.EGT_MPVE ||
                 m_eGameType == EGameType.EGT_Practice || m_eGameType == EGameType.EGT_BeCome || m_eGameType == EGameType.EGT_DemonTower ||
                 m_eGameType == EGameType.EGT_Guide || m_eGameType == EGameType.EGT_MakeDream || m_eGameType == EGameType.EGT_PVETest)
        {
            // PVE-style types use a linear camera entry and run only the attackers in with zero
            // delay and interval; their defenders are started in BeginPhaseAnim.
            NGlobal.MBattleField.BattleFieldState.BeginLevelCamAnim(NBattleFieldState.ECamAnimType.ECAT_EnterLinear, ref fLevelLackZoomTime);
            NGlobal.MBattleField.BattleFieldState.BeginLevelAttackAnim(true, NBattleFieldState.EActorAnimType.EAAT_Run, 0, 0);
        }
        else if (m_eGameType == EGameType.EGT_GodRoad || m_eGameType == EGameType.EGT_Cloister)
        {
            // GodRoad and Cloister drop both sides in with no camera animation, so the returned
            // zoom time stays 0.
            NGlobal.MBattleField.BattleFieldState.BeginLevelAttackAnim(false, NBattleFieldState.EActorAnimType.EAAT_Fall, NGlobal.ParameterInfo.AppearDelayTime, NGlobal.ParameterInfo.PVPAppearIntervalTime);
            NGlobal.MBattleField.BattleFieldState.BeginLevelDefenceAnim(false, NBattleFieldState.EActorAnimType.EAAT_Fall, NGlobal.ParameterInfo.AppearDelayTime, NGlobal.ParameterInfo.PVPAppearIntervalTime);
        }
        return fLevelLackZoomTime;
    }

    public void AfterBeginLevelAnim()
    {
        // PVP and MPVP end the camera animation and start the check timer that StateEndLevel and
        // StateQuitLevel stop. PVPVideo and PVPTest only end the camera animation, and Practice
        // calls InitTurn instead.
        if (m_eGameType == EGameType.EGT_PVP || m_eGameType == EGameType.EGT_MPVP)
        {
            NGlobal.MBattleField.BattleFieldState.EndLevelCamAnim();
            NGlobal.MBattleField.BattleFieldState.BeginCheckTimer();
        }
        else if (m_eGameType == EGameType.EGT_PVPVideo || m_eGameType == EGameType.EGT_PVPTest)
        {
            NGlobal.MBattleField.BattleFieldState.EndLevelCamAnim();
        }
        else if (m_eGameType == EGameType.EGT_Practice)
        {
            NContainerGame.Instance.InitTurn();
        }
    }

    public void BeginPhaseAnim()
    {
        // These types already started their defence animation in BeginLevelAnim, so nothing
        // happens here.
        if (m_eGameType == EGameType.EGT_PVP || m_eGameType == EGameType.EGT_PVPVideo ||
            m_eGameType == EGameType.EGT_MPVP || m_eGameType == EGameType.EGT_GodRoad ||
            m_eGameType == EGameType.EGT_Cloister || m_eGameType == EGameType.EGT_PVPTest)
        {
        }
        else if (m_eGameType == EGameType.EGT_PVE || m_eGameType == EGameType.EGT_PVEVideo ||
            m_eGameType == EGameType.EGT_MPVE || m_eGameType == EGameType.EGT_Practice ||
            m_eGameType == EGameType.EGT_BeCome || m_eGameType == EGameType.EGT_DemonTower ||
            m_eGameType == EGameType.EGT_Guide || m_eGameType == EGameType.EGT_MakeDream ||
            m_eGameType == EGameType.EGT_PVETest)
        {
            // PVE-style defenders fall in using PVEAppearIntervalTime rather than the PVP interval
            // used in BeginLevelAnim.
            NGlobal.MBattleField.BattleFieldState.BeginLevelDefenceAnim(true, NBattleFieldState.EActorAnimType.EAAT_Fall, NGlobal.ParameterInfo.AppearDelayTime, NGlobal.ParameterInfo.PVEAppearIntervalTime);
        }
    }

    public void UpdateTurnCount(int iTurnCount)
    {
        if (m_eGameType == EGameType.EGT_Practice)
        {
            NContainerGame.Instance.UpdateTurnCount(iTurnCount);
        }
    }

    public void StateEndLevel()
    {
        // Same type test as the BeginCheckTimer call in AfterBeginLevelAnim, so only a timer that
        // was started gets ended.
        if (m_eGameType == EGameType.EGT_PVP || m_eGameType == EGameType.EGT_MPVP)
        {
            NGlobal.MBattleField.BattleFieldState.EndCheckTimer();
        }
    }

    public void StateQuitLevel()
    {
        if (m_eGameType == EGameType.EGT_PVP || m_eGameType == EGameType.EGT_MPVP)
        {
            // Quitting stops the timer the same way as ending does.
            NGlobal.MBattleField.BattleFieldState.EndCheckTimer();
        }
    }

    public bool IsShowMenu()
    {
        // True only for GodRoad, DemonTower and Cloister; every other type returns false.
        if (m_eGameType.Equals(EGameType.EGT_GodRoad) ||
            m_eGameType.Equals(EGameType.EGT_DemonTower) ||
            m_eGameType.Equals(EGameType.EGT_Cloister))
        {
            return true;
        }
        else
        {
            return false;
        }
    }
}
