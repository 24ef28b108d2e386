/*
 * Runs multiplayer PVE rooms on top of NRoomModeState. Player IDs are strings that prefix the zone
 * ID to user IDs, and InstanceID also adds the card ID. InitHostInfo fixes the local player and
 * the host, which is the first entry of userids. InitMultiPlayer groups attack cards under their
 * owners, and prepare and end-of-game messages, pushed or returned by requests, drive entering and
 * ending the level. A leaving non-host player's actors pass to the host, while the host or the
 * local player leaving ends the level as a loss. Ending or quitting also leaves the MPVE chat room
 * when one is open.
 */
using com.norbelio.common.proto.client;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using System;

public sealed class NMPVEState : NRoomModeState
{
    /// <summary>
    /// Zone ID stored by InitHostInfo and used to prefix the player IDs built in this class, so it
    /// must be set before InitMultiPlayer, ResponsePushPrepare or PlayerQuit build IDs.
    /// </summary>
    private int m_iZoneID;
    public NMPVEState()
    {

    }

    public override void Enter()
    {
        base.Enter();
        m_iWaitTime = 15;
        m_eRoomGameType = RoomGameType.RGT_MPVE;
        m_pMultiPlayerPackage = NGlobal.MGame.MPVEPackage;
    }

    public override bool StateEndLevel()
    {
        // Unlike StateQuitLevel, this runs the base StateEndLevel first. Both then leave the chat
        // room and reset MPVEChatRoomId to -1, so the room is left at most once.
        base.StateEndLevel();
        if (NGlobal.MGame.IsOpenChat && NChatSDKController.MPVEChatRoomId > 0)
        {
            NChatSDKController.LeaveRoom(NChatSDKController.MPVEChatRoomId);
            NChatSDKController.MPVEChatRoomId = -1;
        }
        return true;
    }

    public override bool StateQuitLevel()
    {
        // Only the config's StateQuitLevel runs here; the base StateQuitLevel is not called.
        m_pConfig.StateQuitLevel();

        if (NGlobal.MGame.IsOpenChat && NChatSDKController.MPVEChatRoomId > 0)
        {
            NChatSDKController.LeaveRoom(NChatSDKController.MPVEChatRoomId);
            NChatSDKController.MPVEChatRoomId = -1;
        }

        return true;
    }

    public override string InstanceID(OwnedCardInfo pInfo)
    {
        // Zone, user and card ID together name a card, because several players' cards share one
        // attack list.
        return NUtils.FormatStringValue(NGlobal.MGame.ZoneID, pInfo.UserId, pInfo.Id);
    }

    public override void BeforePrepareAll()
    {
        if (m_bHost)
        {
            //发送服务器计算的影响棋盘的道具位置
            CalculatePropPosition();
        }
    }

    protected override void InitHostInfo()
    {
        base.InitHostInfo();
        m_iZoneID = NGlobal.MGame.ZoneID;
        m_sPlayerID = NUtils.FormatStringValue(m_iZoneID, NGlobal.MBattleField.LevelSceneData.userid);
        m_sHostID = NUtils.FormatStringValue(m_iZoneID, NGlobal.MBattleField.LevelSceneData.userids[0]);
    }

    protected override void InitMultiPlayer()
    {
        // userids is read in parallel with AttackInfos: entry i names the owner of card i, and a
        // repeated owner gets one NMultiPlayer. For example, userids [A, A, B] gives A index 0
        // with actors 0 and 1, and B index 1 with actor 2.
        m_pMultiPlayerDict.Clear();
        int index = -1;
        for (int i = 0; i < NGlobal.MBattleField.LevelSceneData.userids.Count; i++)
        {
            string sMultiPlayerID = NUtils.FormatStringValue(m_iZoneID, NGlobal.MBattleField.LevelSceneData.userids[i]);
            if (!m_pMultiPlayerDict.ContainsKey(sMultiPlayerID))
            {
                index++;
                m_pMultiPlayerDict.Add(sMultiPlayerID, new NMultiPlayer(sMultiPlayerID, index));
            }
            string sInstanceID = NUtils.FormatStringValue(m_iZoneID, NGlobal.MBattleField.AttackInfos[i].UserId, NGlobal.MBattleField.AttackInfos[i].Id);
            m_pMultiPlayerDict[sMultiPlayerID].AddActor(i, sInstanceID);
        }
    }

    protected override void RegisterPush()
    {
        base.RegisterPush();
        // These pushes feed the same handlers that RequestPrepare's direct response and the end of
        // the level use.
        NGlobal.MNet.RegisterPush("#MPVEEnterResponse", ResponsePushPrepare, NManagerNet.ENetType.Game);
        NGlobal.MNet.RegisterPush("#EndRoomGameResponse", ResponsePushEndLevel, NManagerNet.ENetType.Game);
    }

    protected override void FinishBake()
    {
        base.FinishBake();
        foreach (var pMultiPlayer in m_pMultiPlayerDict)
        {
            // Each multiplayer entry receives the whole attack list and then refreshes its UI
            // index and resets its UI state to E_Null.
            pMultiPlayer.Value.SetActor(NGlobal.MPhase.ActorGroup.AttackList);
            //根据服务器的数据，重新定义位置
            pMultiPlayer.Value.RefreshUIPlayerIndex();
            pMultiPlayer.Value.RefreshUIState(EMulitiPlayerState.E_Null);
        }
    }

    protected override void PlayerQuit(int iZoneID, long lPlayerID)
    {
        string sPlayerID = NUtils.FormatStringValue(iZoneID, lPlayerID);

        // Unknown players are ignored, so a second quit for a player already absorbed by the host
        // does nothing.
        if (!m_pMultiPlayerDict.ContainsKey(sPlayerID))
        {
            NDebug.LogWarning("{0} m_pMultiPlayerDict has no {1}", m_sPlayerID, sPlayerID);
            return;
        }

        // When the host leaves, the local player sees message 2126_mpve with the first username
        // and quits as a loss on pressing the button. Clearing m_bQuitLevelActive makes
        // RequestQuitLevel skip QuitRoomGame.
        if (m_sHostID.Equals(sPlayerID))
        {
            string text = NManagerLanguage.TextByKeyAndValue("2126_mpve", NGlobal.MBattleField.LevelSceneData.usernames[0]);
            NViewContainerBase.Instance.CreateInfo(text, EMessageType.EMT_ONEBTN, () =>
            {
                m_bQuitLevelActive = false;
                NGlobal.MBattleField.QuitLevel(EBattleRes.EBR_Lose);
            }, null);
        }
        else if (m_sPlayerID.Equals(sPlayerID))
        {
            // The local player's own departure ends the level the same way, without a prompt.
            m_bQuitLevelActive = false;
            NGlobal.MBattleField.QuitLevel(EBattleRes.EBR_Lose);
        }
        else
        {
            // Any other player's actors are taken over by the host.
            DepositPlayerByHost(sPlayerID);
        }

    }

    protected override bool MyTurn()
    {
        // True when the local player's NMultiPlayer owns the currently active attack index.
        return m_pMultiPlayerDict[m_sPlayerID].CurrentTurnIndex(NGlobal.BFTurnState.ActiveAttackIndex);
    }

    protected override void RequestQuitLevel(EBattleRes eBR)
    {
        UnRegisterPush();
        // On a quit started locally, the room is left first and the end request is sent from its
        // callback. After PlayerQuit has cleared m_bQuitLevelActive, the end request goes out
        // directly.
        if (m_bQuitLevelActive)
        {
            NRequest.QuitRoomGame(m_lPlayerID, NGlobal.MGame.RoomID, () =>
            {
                RequestEndLevel(eBR);
            }, m_eRoomGameType);
        }
        else
        {
            RequestEndLevel(eBR);
        }
    }

    protected override void RequestEndLevel(EBattleRes eBR)
    {
        // Pushes are unregistered here as well as in RequestQuitLevel, so either path stops
        // further pushes.
        UnRegisterPush();
        // The MD5 tag covers the result plus the round and turn count joined without a separator;
        // only a win flag is sent alongside it.
        string sMD5 = CreateMD5(eBR, string.Format("{0}{1}", NContainerGame.Instance.CurrentRound, NGlobal.MBattleField.SumTurnCount));
        NRequest.RequestMPVELevelEnd(eBR == EBattleRes.EBR_Win, sMD5, (LevelEndData pData) =>
        {
            ExitLevel(pData);
        },
        NGlobal.MBattleField.LevelSceneData.playerCardInfo
        );
    }

    public override void RequestPrepare()
    {
        base.RequestPrepare();
        NRequest.RequestMPVEEnter(m_lPlayerID, NGlobal.MGame.RoomID, (int error, NRpcParams results) =>
        {
            // A non-zero error is dropped here; the prepare data can still arrive through the
            // #MPVEEnterResponse push.
            if (error == 0)
            {
                ResponsePushPrepare(string.Empty, results);
            }
        });
    }

    protected override void RequestPushStepActor()
    {
        // Only the host pushes actor steps.
        if (m_bHost)
            base.RequestPushStepActor();
    }

    protected override void ResponsePushPrepare(string sName, NRpcParams pResults)
    {
        var enterResponse = MPVEEnterResponse.ParseFrom(pResults[0]);
        List<RoomGameMember> memberList = new List<RoomGameMember>(enterResponse.RoomGameMemberList);

        // Records the entered players as zone-prefixed IDs before the base handler runs, and
        // DepositPlayerByHost later filters this list.
        m_pEnterMultiPlayerIDs = memberList.Select(p => NUtils.FormatStringValue(m_iZoneID, p.UserId)).ToArray();
        base.ResponsePushPrepare(sName, pResults);
    }

    protected override void ResponsePushEndLevel(string name, NRpcParams results)
    {
        var endResponse = EndRoomGameResponse.ParseFrom(results[0]);

        bool result = endResponse.LevelClear;
        // The outcome comes from the server's LevelClear flag. m_bCanEndLevel is set before
        // EndLevel is called.
        EBattleRes eBR = result ? EBattleRes.EBR_Win : EBattleRes.EBR_Lose;

        m_bCanEndLevel = true;
        NGlobal.MBattleField.EndLevel(eBR);

    }

    protected override void PushUseSkill(string sData)
    {
        base.PushUseSkill(sData);
        // The payload must be an integer; -1 is logged as an error, and SyncUseSkill is called
        // either way.
        int iActiveID = int.Parse(sData);

        if (iActiveID == -1)
        {
            NDebug.LogError("SyncSkill Error! index == -1");
        }
        NContainerGame.Instance.SyncUseSkill(iActiveID, true);
    }

    private void DepositPlayerByHost(string sPlayerID)
    {
        NMultiPlayer pPlayer = m_pMultiPlayerDict[sPlayerID];
        NMultiPlayer pHost = m_pMultiPlayerDict[m_sHostID];
        // The leaving player's UI index is reset to 0 before the host takes over its actors.
        pPlayer.RefreshUIPlayerIndex(0);

        pHost.AddActors(pPlayer);

        // The player is removed from the entered list and from the dictionary, so PushPrepare and
        // SyncDataNow below see the reduced set.
        m_pEnterMultiPlayerIDs = m_pEnterMultiPlayerIDs.Where(id => !id.Equals(sPlayerID)).ToArray();

        m_pMultiPlayerDict.Remove(sPlayerID);

        // Element 1 of the parsed player ID is read as the user ID and used to look up the name
        // shown in message 2127_mpve.
        long lPlayerID = long.Parse(NUtils.ParseStringValue(sPlayerID)[1]);

        string sort = NGlobal.MBattleField.LevelSceneData.GetNameById(lPlayerID);
        string text = NManagerLanguage.TextByKeyAndValue("2127_mpve", sort);
        NViewContainerBase.Instance.CreateInfo(text, EMessageType.EMT_ONEBTN, null, null);
        PushPrepare();

        SyncDataNow();

        // After the host absorbs the actors, ECS_Normal is set when it is not the local player's
        // turn and cleared when it is.
        if (!MyTurn())
        {
            NGlobal.MBattleField.ControlState |= EControlState.ECS_Normal;
        }
        else
        {
            NGlobal.MBattleField.ControlState &= ~EControlState.ECS_Normal;
        }
    }
}
