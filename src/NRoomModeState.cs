using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.norbelio.common.proto.client;

/// <summary>
/// Base of the room battles: every player of the room runs the battle on his own client and the
/// clients keep step through the room's game pushes (GameData over "GamePush"):
/// - prepare: the battle starts once every player has entered the room game (ResponsePushPrepare),
///   and each sync step waits until every player has reported it (SyncDataNow / PushPrepare);
/// - a shot: the player whose hero acts shoots (by hand, or by AI in auto mode or when his
///   m_iWaitTime seconds run out) and pushes the direction; the other clients play it;
/// - the host pushes whose turn it is, a used skill is pushed to all, and a client leaving pushes
///   his quit.
/// </summary>
public abstract class NRoomModeState : NMultiPlayerState
{
    // Kinds of GameData, by number: the protocol's EGameDataType names none.
    private const int DataPrepare = 1;
    private const int DataShot = 2;
    private const int DataStepActor = 3;
    private const int DataUseSkill = 4;
    private const int DataQuit = 5;
    private const string GamePushName = "#GameData";

    protected int m_iWaitTime = 15;
    protected RoomGameType m_eRoomGameType;
    protected NDataMultiPlayerPackage m_pMultiPlayerPackage;
    protected bool m_bHost;
    protected string m_sHostID = string.Empty;
    protected long m_lPlayerID;
    protected string[] m_pEnterMultiPlayerIDs = new string[0];
    protected bool m_bQuitLevelActive = true;
    protected bool m_bCanEndLevel;

    private HashSet<string> m_pSyncedIDs = new HashSet<string>();
    private Coroutine m_pWaitShot;

    public override bool PrepareAll
    {
        get { return m_bPrepareAll; }
    }

    public override bool SyncDataAll
    {
        get { return m_bSyncDataAll; }
    }

    public override void Enter()
    {
        base.Enter();
        m_lPlayerID = NGlobal.MBattleField.LevelSceneData.userid;
        m_bQuitLevelActive = true;
        m_bCanEndLevel = false;
        m_bPrepareAll = false;
        m_bSyncDataAll = true;
        InitHostInfo();
        InitMultiPlayer();
        RegisterPush();
    }

    /// <summary>
    /// The first player of the room is its host.
    /// </summary>
    protected virtual void InitHostInfo()
    {
        List<long> pUserIDs = NGlobal.MBattleField.LevelSceneData.userids;
        m_bHost = pUserIDs != null && pUserIDs.Count > 0 && pUserIDs[0] == m_lPlayerID;
    }

    protected abstract void InitMultiPlayer();

    protected virtual void RegisterPush()
    {
        NGlobal.MNet.RegisterPush(GamePushName, ResponsePushGame, NManagerNet.ENetType.Game);
    }

    protected void UnRegisterPush()
    {
        NGlobal.MNet.CleanPush(NManagerNet.ENetType.Game);
    }

    /// <summary>
    /// After an enter answer has filled m_pEnterMultiPlayerIDs: the battle may start once every
    /// player of the room is in.
    /// </summary>
    protected virtual void ResponsePushPrepare(string sName, NRpcParams pResults)
    {
        m_bPrepareAll = m_pMultiPlayerDict.Keys.All(sID => m_pEnterMultiPlayerIDs.Contains(sID));
    }

    protected abstract void ResponsePushEndLevel(string sName, NRpcParams pResults);

    protected abstract void PlayerQuit(int iZoneID, long lPlayerID);

    /// <summary>
    /// True when the acting hero is this client's player's.
    /// </summary>
    protected abstract bool MyTurn();

    /// <summary>
    /// Tells every client whose hero acts now.
    /// </summary>
    protected virtual void RequestPushStepActor()
    {
        int iIndex = NGlobal.MPhase.ActiveActor.ActorSide == EActorSide.EAS_Attack
            ? NGlobal.BFTurnState.ActiveAttackIndex : NGlobal.BFTurnState.ActiveDefenceIndex;
        SendGameData(DataStepActor, iIndex.ToString());
        ShowTurnOwner(iIndex);
    }

    /// <summary>
    /// A player used a hero's skill; the argument is the hero's index.
    /// </summary>
    protected virtual void PushUseSkill(string sData)
    {
    }

    /// <summary>
    /// Reports this client done with the current sync step.
    /// </summary>
    protected void PushPrepare()
    {
        SendGameData(DataPrepare, m_sPlayerID);
        Synced(m_sPlayerID);
    }

    public override void SyncDataNow()
    {
        base.SyncDataNow();
        m_bSyncDataAll = false;
        m_pSyncedIDs.Clear();
        PushPrepare();
    }

    public override void BeginTurn(NActor pActor)
    {
        base.BeginTurn(pActor);
        RequestPushStepActor();
    }

    /// <summary>
    /// This client plays only its own player's heroes; the others' shots come by push.
    /// </summary>
    public override Vector2 AutoBattle(NActor pActor)
    {
        if (!MyTurn())
        {
            NGlobal.MBattleField.ControlState |= EControlState.ECS_Normal;
            return Vector2.zero;
        }
        if (!NGlobal.MGame.AutoAttack)
        {
            NGlobal.MBattleField.ControlState &= ~EControlState.ECS_Normal;
            if (m_pWaitShot != null)
            {
                StopCoroutine(m_pWaitShot);
            }
            m_pWaitShot = StartCoroutine(WaitShot(pActor));
            return Vector2.zero;
        }
        NGlobal.MBattleField.ControlState |= EControlState.ECS_Normal;
        return base.AutoBattle(pActor);
    }

    /// <summary>
    /// A shot played by AI on this client goes to the others as well.
    /// </summary>
    public override Vector2 AutoBattle(Vector2 vDir)
    {
        if (MyTurn())
        {
            SendShot(vDir);
        }
        return base.AutoBattle(vDir);
    }

    public override void Attack(Vector2 vDir, bool bRun)
    {
        base.Attack(vDir, bRun);
        if (bRun && MyTurn())
        {
            SendShot(vDir);
        }
    }

    protected override void OnApplicationQuit()
    {
        base.OnApplicationQuit();
        SendGameData(DataQuit, m_sPlayerID);
    }

    private void ResponsePushGame(string sName, NRpcParams pResults)
    {
        GameData pData = GameData.ParseFrom(pResults[0]);
        switch ((int)pData.DataType)
        {
            case DataPrepare:
                Synced(pData.Data);
                break;
            case DataShot:
                if (!MyTurn())
                {
                    string[] pValues = pData.Data.Split(',');
                    NGlobal.MPhase.Run(new Vector2(float.Parse(pValues[0]), float.Parse(pValues[1])), true);
                }
                break;
            case DataStepActor:
                ShowTurnOwner(int.Parse(pData.Data));
                break;
            case DataUseSkill:
                PushUseSkill(pData.Data);
                break;
            case DataQuit:
                string[] pIDs = NUtils.ParseStringValue(pData.Data);
                PlayerQuit(int.Parse(pIDs[0]), long.Parse(pIDs[1]));
                break;
        }
    }

    private void SendShot(Vector2 vDir)
    {
        if (m_pWaitShot != null)
        {
            StopCoroutine(m_pWaitShot);
            m_pWaitShot = null;
        }
        SendGameData(DataShot, string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", vDir.x, vDir.y));
    }

    private void SendGameData(int iType, string sData)
    {
        NRequest.RequestGamePush(m_lPlayerID, (EGameDataType)iType, sData, (int error, NRpcParams results) => { }, m_eRoomGameType);
    }

    private void Synced(string sPlayerID)
    {
        m_pSyncedIDs.Add(sPlayerID);
        m_bSyncDataAll = m_pEnterMultiPlayerIDs.All(sID => m_pSyncedIDs.Contains(sID));
    }

    private void ShowTurnOwner(int iTurnIndex)
    {
        EActorSide eSide = NGlobal.MPhase.ActiveActor.ActorSide;
        foreach (NMultiPlayer pPlayer in m_pMultiPlayerDict.Values)
        {
            pPlayer.RefreshUIState(pPlayer.ActorSide == eSide && pPlayer.CurrentTurnIndex(iTurnIndex) ? EMulitiPlayerState.E_Countdown : EMulitiPlayerState.E_Idle);
        }
    }

    /// <summary>
    /// The player has m_iWaitTime seconds to shoot; then the AI shoots for him.
    /// </summary>
    private IEnumerator WaitShot(NActor pActor)
    {
        NMultiPlayer pPlayer = m_pMultiPlayerDict[m_sPlayerID];
        for (int i = m_iWaitTime; i > 0; i--)
        {
            pPlayer.RefreshUICountdown(i);
            yield return new WaitForSeconds(1.0f);
            if (pActor.CurState != EActorState.EAS_Idle && pActor.CurState != EActorState.EAS_Aim)
            {
                m_pWaitShot = null;
                yield break;
            }
        }
        m_pWaitShot = null;
        NGlobal.MBattleField.ControlState |= EControlState.ECS_Normal;
        AutoBattle(NGlobal.MAI.DoAI(pActor as NActorHero));
    }
}
