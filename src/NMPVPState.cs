/*
 * Runs a multi-player PvP room game. Enter sets the wait time, room type, network package and time
 * limit. InitHostInfo builds zone-and-user IDs for this player and for the host, taken as the
 * first entry of userids, and picks this client's side. InitMultiPlayer groups every attack and
 * defence card by owner into m_pMultiPlayerDict, which FinishBake, MyTurn and PlayerQuit all read
 * later. Enter and level-end pushes are registered here and unregistered before any quit or end
 * request; the level-end result is turned to this client's side by ThisBattleRes.
 */
using System.Collections.Generic;
using System.Linq;
using com.norbelio.common.proto.client;
using UnityEngine;

/// <summary>
/// N m pvp state.
/// </summary>
public sealed class NMPVPState : NRoomModeState
{
    EBattleRes m_eBR;

    public NMPVPState()
    {
    }

    #region override func

    public override float HealRatio
    {
        get
        {
            return NGlobal.ParameterInfo.MPVPHealRatio;
        }
    }

    public override void Enter()
    {
        base.Enter();
        // These are set after base.Enter, so they replace any values the base call assigned.
        m_iWaitTime = 15;
        m_eRoomGameType = RoomGameType.RGT_Mpvp;
        m_pMultiPlayerPackage = NGlobal.MGame.MPVPPackage;
        // The time limit is read from the system config key rather than fixed in code.
        m_fTimeLimit = NGlobal.SysConfig.GetFloatValue("MPVP_Time");
    }
	

	
    public override string InstanceID(OwnedCardInfo pInfo)
    {
        // The key is zone, user and card id, the same three-part format InitMultiPlayer uses for
        // sActorID, so both produce matching keys.
        return NUtils.FormatStringValue(NGlobal.MBattleField.LevelSceneData.GetZoneIdById(pInfo.UserId), pInfo.UserId, pInfo.Id);
    }
	
    public override bool StateEndLevel()
    {
        base.StateEndLevel();
		
        // The base result is ignored. The host may always end the level; any other client may end
        // it only after the level-end push sets m_bCanEndLevel.
        if (m_bHost || m_bCanEndLevel)
        {
            return true;
        }
		
        return false;
    }
	
    #endregion
	
    #region every multiplayer func
	
    protected override void InitHostInfo()
    {
        base.InitHostInfo();
        int iZoneID = NGlobal.MBattleField.LevelSceneData.GetZoneIdById(NGlobal.MBattleField.LevelSceneData.userid);
        // The host is whoever is listed first in userids. This player's side follows m_bHost, so
        // the host attacks and every other client defends.
        int iHostZoneID = NGlobal.MBattleField.LevelSceneData.GetZoneIdById(NGlobal.MBattleField.LevelSceneData.userids[0]);
        m_sPlayerID = NUtils.FormatStringValue(iZoneID, NGlobal.MBattleField.LevelSceneData.userid);
        m_sHostID = NUtils.FormatStringValue(iHostZoneID, NGlobal.MBattleField.LevelSceneData.userids[0]);
        m_eThisActorSide = m_bHost ? EActorSide.EAS_Attack : EActorSide.EAS_Defence;

        // Hooked after m_eThisActorSide is set, because AfterAssemble turns the scene based on it.
        NGlobal.MBattleField.m_pSMRT.AfterAssemble = AfterAssemble;
    }

    protected override void InitMultiPlayer()
    {
        // Cleared first so a repeated init does not keep stale players.
        m_pMultiPlayerDict.Clear();
		
        for (int i = 0; i < NGlobal.MBattleField.AttackInfos.Length; i++)
        {
            int iZoneID = NGlobal.MBattleField.LevelSceneData.GetZoneIdById(NGlobal.MBattleField.AttackInfos[i].UserId);
            string sPlayerID = NUtils.FormatStringValue(iZoneID, NGlobal.MBattleField.AttackInfos[i].UserId);
            // A player with several cards gets one entry, and each card adds an actor under its
            // index i in its own list. For example, two cards of user 7 in zone 2 at indexes 0 and
            // 1 fall into one NMultiPlayer keyed by the formatted (2, 7).
            if (!m_pMultiPlayerDict.ContainsKey(sPlayerID))
            {
                m_pMultiPlayerDict.Add(sPlayerID, new NMultiPlayer(sPlayerID, -1));
            }
            string sActorID = NUtils.FormatStringValue(iZoneID, NGlobal.MBattleField.AttackInfos[i].UserId, NGlobal.MBattleField.AttackInfos[i].Id);
            m_pMultiPlayerDict[sPlayerID].ActorSide = EActorSide.EAS_Attack;
            m_pMultiPlayerDict[sPlayerID].AddActor(i, sActorID);
        }
		
        for (int i = 0; i < NGlobal.MBattleField.DefenceInfos.Length; i++)
        {
            int iZoneID = NGlobal.MBattleField.LevelSceneData.GetZoneIdById(NGlobal.MBattleField.DefenceInfos[i].UserId);
            string sPlayerID = NUtils.FormatStringValue(iZoneID, NGlobal.MBattleField.DefenceInfos[i].UserId);
            if (!m_pMultiPlayerDict.ContainsKey(sPlayerID))
            {
                m_pMultiPlayerDict.Add(sPlayerID, new NMultiPlayer(sPlayerID, -1));
            }
            string sActorID = NUtils.FormatStringValue(iZoneID, NGlobal.MBattleField.DefenceInfos[i].UserId, NGlobal.MBattleField.DefenceInfos[i].Id);
            // A player found in both lists ends up as defence, because this loop runs last and
            // overwrites ActorSide.
            m_pMultiPlayerDict[sPlayerID].ActorSide = EActorSide.EAS_Defence;
            m_pMultiPlayerDict[sPlayerID].AddActor(i, sActorID);
        }
    }
	
    protected override void RegisterPush()
    {
        base.RegisterPush();
        // 多人决斗场进入响应
        NGlobal.MNet.RegisterPush("#MPVPEnterResponse", ResponsePushPrepare, NManagerNet.ENetType.Game);
        // 多人决斗场关卡结束响应
        NGlobal.MNet.RegisterPush("#MPVPLevelEndResponse", ResponsePushEndLevel, NManagerNet.ENetType.Game);
    }
	
    protected override void FinishBake()
    {
        base.FinishBake();
        // Each side keeps its own running offset. SetPos returns how far to advance, so each
        // player's actors are placed after those of the previous player on the same side.
        int iAttackIndex = 0;
        int iDefenceIndex = 0;
        foreach (var v in m_pMultiPlayerDict)
        {
            v.Value.SetActor(NGlobal.MPhase.ActorGroup.ActorList);
            v.Value.RefreshUIState(EMulitiPlayerState.E_Null);
            if (EActorSide.EAS_Attack == v.Value.ActorSide)
                iAttackIndex += v.Value.SetPos(iAttackIndex);
            else if (EActorSide.EAS_Defence == v.Value.ActorSide)
                iDefenceIndex += v.Value.SetPos(iDefenceIndex);
            // Only a defending client flips players, matching the 180-degree scene turn in
            // AfterAssemble.
            if (EActorSide.EAS_Defence == m_eThisActorSide)
                v.Value.SetFlipSide();
        }
    }
	
    protected override void PlayerQuit(int iZoneID, long lPlayerID)
    {
        string sID = NUtils.FormatStringValue(iZoneID, lPlayerID);
        if (!m_pMultiPlayerDict.ContainsKey(sID))
        {
            NDebug.LogWarning("{0} m_pMultiPlayerDict has no {1}", m_sPlayerID, sID);
            return;
        }
		
        // If the quitter is this client, it loses; otherwise this client is told the other player
        // left and wins.
        bool bPlayerQuit = m_sPlayerID.Equals(sID);
        string sPlayerName = NGlobal.MBattleField.LevelSceneData.GetNameById(lPlayerID);
        string sContent = NManagerLanguage.TextByKeyAndValue(bPlayerQuit ? "2127_mpvp" : "2126_mpvp", sPlayerName);
        NViewContainerBase.Instance.CreateInfo(sContent, EMessageType.EMT_ONEBTN, () => {}, null);
        // Cleared so RequestQuitLevel skips the QuitRoomGame request and exits directly.
        m_bQuitLevelActive = false;
        NGlobal.MBattleField.QuitLevel(bPlayerQuit ? EBattleRes.EBR_Lose : EBattleRes.EBR_Win);
    }

    protected override bool MyTurn()
    {
        EActorSide eActActorSide = NGlobal.MPhase.ActiveActor.ActorSide;
		
        // Another side's actor is never this client's turn. For this side, the active index of
        // that side goes to this player's entry to check.
        if (eActActorSide != m_eThisActorSide)
            return false;
        if (EActorSide.EAS_Attack == eActActorSide)
            return m_pMultiPlayerDict[m_sPlayerID].CurrentTurnIndex(NGlobal.BFTurnState.ActiveAttackIndex);
        if (EActorSide.EAS_Defence == eActActorSide)
            return m_pMultiPlayerDict[m_sPlayerID].CurrentTurnIndex(NGlobal.BFTurnState.ActiveDefenceIndex);
        return false;
    }
	
    protected override void TimeUp()
    {
        NContainerGame.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue("361_mpvp"));
        // On timeout a tip is shown and the level ends midway.
        NGlobal.MBattleField.EndLevelMidWay();
    }
	
    protected override void RequestQuitLevel(EBattleRes eBR)
    {
        // Pushes are dropped first so no further server events arrive while leaving.
        UnRegisterPush();
        if (m_bQuitLevelActive)
        {
            NRequest.QuitRoomGame(m_lPlayerID, NGlobal.MGame.RoomID, () => ExitLevel(null), m_eRoomGameType);
        }
        else
        {
            ExitLevel(null);
        }		
    }

    protected override void RequestEndLevel(EBattleRes eBR)
    {
        UnRegisterPush();
        // Only the host reports the level end to the server, sending an empty partial video
        // record. Other clients exit at once.
        if(m_bHost)
        {
            PVPVideoData.Builder pBuilder = PVPVideoData.CreateBuilder();
            PVPVideoData pData = pBuilder.BuildPartial();
            NRequest.MPVPLevelEnd(eBR == EBattleRes.EBR_Win, pData, delegate(LevelEndData data)
            {
                ExitLevel(null);
            });
        }
        else
        {
            ExitLevel(null);
        }		
    }
	
    protected override void OnApplicationPause(bool bPause)
    {
        base.OnApplicationPause(bPause);
        // After a pause change, the elapsed time is resynced from the seconds the server returns.
        NRequest.SyncMPVPSecondRequest(delegate(int iLastSec) { m_fElapsedTime = iLastSec; });
    }
    #endregion
	
    #region rpc
    public override void RequestPrepare()
    {
        base.RequestPrepare();
        NRequest.RequestMPVPEnter(m_lPlayerID, NGlobal.MGame.RoomID, (error, results) =>
        {
            // A non-zero error drops the reply. On success the results go through the same handler
            // as the enter push.
            if (0 == error)
                ResponsePushPrepare(string.Empty, results);
        });
    }

    protected override void RequestPushStepActor()
    {
        if (m_bHost)
            base.RequestPushStepActor();
    }
	
    protected override void ResponsePushPrepare(string sName, NRpcParams pResults)
    {
        MPVPEnterResponse pData = MPVPEnterResponse.ParseFrom(pResults[0]);
        List<SimplePlayerInfo> pList = new List<SimplePlayerInfo>(pData.SimplePlayerInfosList);
        // IDs use the zone-and-user format, matching the keys of m_pMultiPlayerDict.
        m_pEnterMultiPlayerIDs = pList.Select(p => NUtils.FormatStringValue(p.ZoneId, p.UserId)).ToArray();
        base.ResponsePushPrepare(sName, pResults);
    }
    #endregion
	
    #region push
    protected override void ResponsePushEndLevel(string sName, NRpcParams pResults)
    {
        MPVPLevelEndResponse pData = MPVPLevelEndResponse.ParseFrom(pResults[0]);
        bool bClear = pData.LevelClear;
        // LevelClear is read as the attacker's result and ThisBattleRes inverts it for a defender.
        // For example, LevelClear true on a defending client gives EBR_Lose.
        EBattleRes eBR = ThisBattleRes(bClear ? EBattleRes.EBR_Win : EBattleRes.EBR_Lose);
        // Set before EndLevel so StateEndLevel returns true even for a non-host client.
        m_bCanEndLevel = true;
        NGlobal.MBattleField.EndLevel(eBR);
    }

    protected override void PushUseSkill(string sData)
    {
        base.PushUseSkill(sData);
        // int.Parse throws on text that is not a number. An index of -1 is logged but still passed
        // on.
        int iSelectIndex = int.Parse(sData);
        if (-1 == iSelectIndex)
        {
            NDebug.LogError("SyncSkill Error! index == -1");
        }
        NContainerGame.Instance.SyncUseSkill(iSelectIndex, false);
    }
    #endregion
    #region callback
    void AfterAssemble(NSceneManagerRealTime pSMRT)
    {
        if (EActorSide.EAS_Defence == m_eThisActorSide)
        {
            // A defending client turns the scene 180 degrees about Y and moves it 25 units along
            // Z.
            pSMRT.transform.eulerAngles = new Vector3(0f, 180f, 0f);
            pSMRT.transform.position = new Vector3(0f, 0f, 25f);
        }
        else
        {
            pSMRT.transform.eulerAngles = Vector3.zero;
            pSMRT.transform.position = Vector3.zero;			
        }
    }
	
    EBattleRes ThisBattleRes(EBattleRes eBR)
    {
        if (EActorSide.EAS_Attack == m_eThisActorSide)
            return eBR;
        return EBattleRes.EBR_Win == eBR ? EBattleRes.EBR_Lose : EBattleRes.EBR_Win;
    }
    #endregion

    #region pre-bake
    public override void PreBake(ref Dictionary<string, int> pModelDict, ref List<string> pEffectList, ref List<string> pAudioList)
    {
        base.PreBake(ref pModelDict, ref pEffectList, ref pAudioList);
		
        // -------- effect --------
        string sAppearEffect = NGlobal.ParameterInfo.AppearEffect;
        // Eight copies of the appear effect are queued, while the appear audio is queued only
        // once.
        for(int i = 0; i < 8; ++i)
            pEffectList.Add(sAppearEffect);
		
        // -------- audio --------
        string sAppearAudio = NGlobal.ParameterInfo.AppearAudio;
        pAudioList.Add(sAppearAudio);
    }
    #endregion

    #region battlefield
    public override void InitBattleField()
    {
        // The battlefield is simply placed at the origin, with no base call.
        NGlobal.MBattleField.transform.position = Vector3.zero;
    }
    #endregion
        
    #region phase
    public override void InitPhase()
    {
        NMapInfo pMapInfo = NGlobal.MapInfoList[NGlobal.MGame.SelectLevelID];
        if (null != pMapInfo)
        {
            // Each phase id of the selected map is looked up in order. A null map entry only logs
            // an error and leaves m_pSysPhaseInfos unchanged.
            m_pSysPhaseInfos = pMapInfo.phaseList
                .Select(id => NGlobal.SysPhaseInfoList[id])
                .ToArray();
        }
        else
        {
            NDebug.LogError("Can not find id {0} in NGlobal.MapInfoList!", NGlobal.MGame.SelectLevelID);
        }
    }
    #endregion
}
