/*
 * Drives the in-battle HUD for the side this client plays. OpenPanel builds one NPlayerItem per
 * non-empty card, then sets the auto-attack, speed, barrage, pause and voice-chat controls from
 * the game type and online state. Each item keeps its card-list index in CurrentItemIndex, and
 * lookups by actor id, skill sync, cooldown changes and selection go through that index, not the
 * item's position in listPlayerItem. Voice chat is press-and-hold: a press asks the chat SDK for
 * the mic, the start-result event begins recording and a one-second countdown, and release,
 * drag-out or timeout end it through DoForFinishRealTalk.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.norbelio.common.proto.client;
using UnityEngine;

public class NUIPlayerControl : NViewBase
{
    public NSliderTrack trackslider;
    public UILabel m_pBloodLabel;
    //HeroItem
    public GameObject itemObj;
    public UIGrid parent_Grid;
    public UILabel m_RankNum;

    public Animation rankNumAni;

    /// <summary>
    /// AddPlayerItem fills this in card order and skips empty cards, so a list position and an
    /// item's CurrentItemIndex can differ. NonSerialized keeps Unity from serializing it.
    /// </summary>
    [NonSerialized]
    public List<NPlayerItem> listPlayerItem = new List<NPlayerItem>();

    public GameObject m_pVideoGO;

    public NVideoPlayerItem m_pVideoAttackInfo;
    public NVideoPlayerItem m_pVideoDefenceInfo;

    /// <summary>
    /// OpenPanel fills this with every NTweenPosControl under the rank label's parent, inactive
    /// ones included.
    /// </summary>
    [HideInInspector]
    public NTweenPosControl[] m_TweenMoveNum;

    public GameObject m_RankText;
    public GameObject m_RankBg;

    public GameObject m_AutoAttack;
    public GameObject m_SpeedUp;
    public NButtonUpdate m_barrageBtn;
    public GameObject pauseButton;
    public GameObject autoAttackTips;

    public UIPanel group;

    //guidemask
    public GameObject guideMask;

    public NParticleDepth passPhaseParticle;

    private string[] buffStr;
    private UIButton autoBtn;
    private UIButton speedBtn;

    public GameObject chatButton;
    public GameObject chatMicTips;
    public GameObject recordingTips;
    public GameObject talkingStateTips;

    private UILabel countdownLabelCp;
    /// <summary>
    /// m_isJustPressed tracks whether the chat button is still held. m_isRecoding tracks whether
    /// this client is talking. m_lastTalkEndTime holds the server time of the last finished talk,
    /// which starts the send cooldown.
    /// </summary>
    private bool m_isOtherTalking;
    private string m_talkingUsername;
    private int m_currentRecordLength;
    private bool m_isRecoding;
    private bool m_isJustPressed;
    private int m_lastTalkEndTime;
    private Coroutine m_countdownCoroutine;
    /// <summary>
    /// Card-list index of the selected hero, or -1 when none is selected.
    /// </summary>
    private int m_CurrentIndex = -1;

    /// <summary>
    /// Read from system config on each access. The countdown adds one per second, so the value acts
    /// as seconds.
    /// </summary>
    private int REAL_AUDIO_MAX_LENGTH
    {
        get { return NGlobal.SysConfig.GetIntConfigValue("mpve_real_chat_audio_max_length"); }
    }

    /// <summary>
    /// Minimum gap between the end of one talk and the next request, compared against differences
    /// of NGlobal.MGame.ServerTime().
    /// </summary>
    private int REAL_AUDIO_CD
    {
        get { return NGlobal.SysConfig.GetIntConfigValue("mpve_real_chat_send_cd"); }
    }

    /// <summary>
    /// Returns playerCardInfo for the Player side and enemyPlayerCardInfo for any other side.
    /// </summary>
    private List<OwnedCardInfo> SideCardInfo()
    {
        LevelSceneData levelSceneData = NGlobal.MBattleField.LevelSceneData;
        if (NGlobal.MBattleField.BattleFieldState.ThisActorSide == ActorSide.Player)
        {
            return levelSceneData.playerCardInfo;
        }
        return levelSceneData.enemyPlayerCardInfo;
    }

    /// <summary>
    /// Matches each item through its CurrentItemIndex in the card list of this client's side.
    /// Returns null when no item matches.
    /// </summary>
    public GameObject PlayerItemObjectByActorId(int actorId)
    {
        List<OwnedCardInfo> cardInfo = SideCardInfo();
        // Compares through the card list rather than list position, so the first item whose card
        // holds the actor is returned.
        for (int i = 0; i < listPlayerItem.Count; i++)
        {
            if (cardInfo[listPlayerItem[i].CurrentItemIndex].ActorId == actorId)
            {
                return listPlayerItem[i].gameObject;
            }
        }
        return null;
    }

    /// <summary>
    /// 这是当前点选角色的actorId
    /// </summary>
    public int CurrentActorId()
    {
        // Starts at -1, so an index outside the card list yields -1. This includes the -1 left by
        // CloseCurrentIndex.
        int id = -1;
        List<OwnedCardInfo> cardInfo = SideCardInfo();
        if (m_CurrentIndex < cardInfo.Count && m_CurrentIndex >= 0)
        {
            id = cardInfo[m_CurrentIndex].ActorId;
        }
        NDebug.Log(ELogFilter.Tim, "CurrentActorId : {0}, m_currentIndex : {1}", id, m_CurrentIndex);
        return id;
    }

    /// <summary>
    /// True only when the first item whose card holds actorId shows its heroOk object. False when
    /// no item matches.
    /// </summary>
    public bool ActorSkillCdEmpty(int actorId)
    {
        bool isCdEmpty = false;
        List<OwnedCardInfo> cardInfo = SideCardInfo();
        for (int i = 0; i < listPlayerItem.Count; i++)
        {
            if (cardInfo[listPlayerItem[i].CurrentItemIndex].ActorId == actorId)
            {
                NPlayerItem item = listPlayerItem[i];
                if (item.heroOk.gameObject.activeSelf)
                {
                    isCdEmpty = true;
                }
                break;
            }
        }
        return isCdEmpty;
    }

    public void SyncUseSkill(int index)
    {
        // Finds the item by card index, not list position, and asks it to sync its skill.
        listPlayerItem.Find(item => item.CurrentItemIndex == index).SyncSkill();
    }

    /// <summary>
    /// Adds hero items first, then derives button visibility and states from the game type and
    /// online mode, then sets up voice chat. Each call appends new items to listPlayerItem.
    /// </summary>
    public override void OpenPanel(NIntent panelData)
    {
        base.OpenPanel(panelData);

        m_TweenMoveNum = m_RankNum.transform.parent.GetComponentsInChildren<NTweenPosControl>(true);

        List<OwnedCardInfo> cardInfo = null;
        if (NGlobal.MBattleField.BattleFieldState.ThisActorSide == ActorSide.Player)
        {
            cardInfo = NGlobal.MBattleField.LevelSceneData.playerCardInfo;
        }
        else
        {
            cardInfo = NGlobal.MBattleField.LevelSceneData.enemyPlayerCardInfo;
        }
        // Empty slots get no item, but i is still passed as the item index. With cards [A, empty,
        // B], the items carry indices 0 and 2 at list positions 0 and 1.
        for (int i = 0; i < cardInfo.Count; i++)
        {
            if (cardInfo[i].ActorId == NConstValue.EmptyActorID)
            {
                continue;
            }
            NHeroInfo nHeroInfo = NGlobal.HeroInfoList[cardInfo[i].ActorId];
            AddPlayerItem(nHeroInfo.UIIcon, cardInfo[i].Quality, cardInfo[i].Star, i);
        }

        // Auto-attack is offered only offline and outside the guide. When the button is shown, the
        // battle field takes the saved global auto flag.
        autoBtn = m_AutoAttack.GetComponent<UIButton>();
        autoBtn.normalSprite = "pcbg001";

        LevelSceneData levelSceneData = NGlobal.MBattleField.LevelSceneData;
        bool autoVisible = (!NGlobal.MGame.IsOnline && !levelSceneData.gameType.Equals(EGameType.EGT_Guide));
        m_AutoAttack.SetActive(autoVisible);
        if (autoVisible)
        {
            NGlobal.MBattleField.SetAutoBattle(NGlobal.MGame.AutoAttack);
        }

        // Auto mode or either PVP type stops manual input and sets the auto button's second
        // sprite, even when that button is hidden.
        if (NGlobal.MGame.AutoAttack || levelSceneData.gameType.Equals(EGameType.EGT_PVP) || levelSceneData.gameType.Equals(EGameType.EGT_PVPVideo))
        {
            NContainerGame.Instance.inputControl.StopControl();
            autoBtn.normalSprite = "pcbg002";
        }
        else
        {
            autoBtn.normalSprite = "pcbg001";
        }

        if (NGlobal.MGame.AutoAttack)
        {
            autoAttackTips.SetActive(true);
        }
        else
        {
            autoAttackTips.SetActive(false);
        }

        // The speed button is cached for SetSpeedUp but is always hidden here.
        speedBtn = m_SpeedUp.GetComponent<UIButton>();
        m_SpeedUp.SetActive(false);

        // Barrage is shown only online and outside course training. Entering a voice room below
        // hides it again.
        if (NGlobal.MGame.IsOnline)
        {
            if (NGlobal.MGame.SelectLevelType != LevelType.LEVEL_COURSE_TRAINING)
            {
                m_barrageBtn.gameObject.SetActive(true);
            }
            else
            {
                m_barrageBtn.gameObject.SetActive(false);
            }
        }
        else
        {
            m_barrageBtn.gameObject.SetActive(false);
        }

        // In MPVE the items get their owners' colours and names. In the guide the pause button is
        // hidden.
        if (levelSceneData.gameType.Equals(EGameType.EGT_MPVE))
        {
            SetPlayerItemColorAndName();
        }
        else if (levelSceneData.gameType.Equals(EGameType.EGT_Guide))
        {
            pauseButton.SetActive(false);
        }

        // Leaves any chat room still recorded from before and sets the id to -1 before a new room
        // id is read.
        if (NGlobal.MGame.IsOpenChat && NChatSDKController.MPVEChatRoomId > 0)
        {
            NChatSDKController.LeaveRoom(NChatSDKController.MPVEChatRoomId);
            NChatSDKController.MPVEChatRoomId = -1;
        }

        countdownLabelCp = (UILabel)NLuaToUnity.FindGameObjectAsComponent("Label_RecodeTime", "UILabel", recordingTips);
        chatMicTips.SetActive(false);
        bool hasChat = false;
        // Voice chat needs MPVE, chat enabled and a realChatRoomId in the intent. A non-positive
        // id leaves hasChat false, so the chat button is hidden.
        if (levelSceneData.gameType.Equals(EGameType.EGT_MPVE) && NGlobal.MGame.IsOpenChat 
            && panelData.HaveKey("realChatRoomId"))
        {
            NChatSDKController.MPVEChatRoomId = panelData.Value<long>("realChatRoomId");
            NDebug.LogWarning("收到的联机实时语音聊天id = " + NChatSDKController.MPVEChatRoomId);
            if (NChatSDKController.MPVEChatRoomId > 0)
            {
                hasChat = true;
                NChatSDKController.EnterRoom(NChatSDKController.MPVEChatRoomId);
                m_barrageBtn.gameObject.SetActive(false);
                // These events drive the talk flow: the mic request result, and another player
                // starting or ending speech.
                TreeRoot.AddListener("_inGameChatStartTalkResult", OnChatStartTalkResult);
                TreeRoot.AddListener("_inGameChatOnOtherStartReal", OnOtherStartReal);
                TreeRoot.AddListener("_inGameChatOnOtherEndReal", OnOtherEndReal);
                UIEventListener.Get(chatButton).onPress += OnChatButtonPressed;
                UIEventListener.Get(chatButton).onDragOut += OnChatButtonDragOut;
            }
        }
        if (!hasChat)
        {
            chatButton.SetActive(false);
        }
    }

    /// <summary>
    /// On press, resets the length counter and asks the SDK for the mic, but only if nobody else is
    /// talking and the cooldown has passed. Recording starts only when OnChatStartTalkResult
    /// arrives. On release, clears the held flag and finishes any recording in progress.
    /// </summary>
    public void OnChatButtonPressed(GameObject o, bool isPress)
    {
        if (isPress)
        {
            m_isJustPressed = true;
            m_currentRecordLength = 0;
            if (m_isOtherTalking)
            {
                string Tips = NManagerLanguage.TextByKeyAndValue("real_chat_get_mic_fail");
                NViewContainerBase.Instance.OpenTips(Tips);
            }
            else
            {
                // Example: with a cooldown of 5 and the last talk ending at server time 100, a
                // press at 103 gives 3 and shows the too-quick tip, while a press at 105 sends the
                // request. m_lastTalkEndTime starts at 0, so the first press passes once server
                // time reaches the cooldown.
                if (NGlobal.MGame.ServerTime() - m_lastTalkEndTime >= REAL_AUDIO_CD)
                {
                    NChatSDKController.StartRealTalk(NChatSDKController.MPVEChatRoomId);
                }
                else
                {
                    string Tips = NManagerLanguage.TextByKeyAndValue("send_msg_too_quick");
                    NViewContainerBase.Instance.OpenTips(Tips);
                }
            }
        }
        else
        {
            m_isJustPressed = false;
            if (m_isRecoding)
            {
                DoForFinishRealTalk();
            }
        }
    }

    /// <summary>
    /// Dragging off the button cancels a talk in progress and shows the cancel tip. With no
    /// recording it does nothing.
    /// </summary>
    public void OnChatButtonDragOut(GameObject o)
    {
        if (m_isRecoding)
        {
            DoForFinishRealTalk();
            string Tips = NManagerLanguage.TextByKeyAndValue("cancel_real_talk");
            NViewContainerBase.Instance.OpenTips(Tips);
        }
    }

    /// <summary>
    /// Every talk ends here: it stops the SDK talk, stamps the cooldown start, stops the countdown,
    /// restores full music and sound volume and resets the length counter.
    /// </summary>
    private void DoForFinishRealTalk()
    {
        m_isRecoding = false;
        recordingTips.SetActive(false);
        NChatSDKController.StopRealTalk();
        m_lastTalkEndTime = NGlobal.MGame.ServerTime();
        if (m_countdownCoroutine != null)
        {
            StopCoroutine(m_countdownCoroutine);
            m_countdownCoroutine = null;
        }
        NGlobal.MAudio.BGMVolume(1f);
        NGlobal.MAudio.AudioSoundVolume(1f);
        m_currentRecordLength = 0;
    }

    /// <summary>
    /// 收到这此说话返回的结果
    /// </summary>
    /// <param name="eventKey"></param>
    /// <param name="data">data bool型 true：成功 false：失败</param>
    private void OnChatStartTalkResult(string eventKey, object data)
    {
        bool isSuccess = (bool)data;
        if (isSuccess)
        {
            NDebug.LogWarning("OnChatStartTalkResult=success");
            // The button may have been released while the request was pending. In that case the
            // granted talk is stopped at once and still starts the cooldown.
            if (m_isJustPressed)
            {
                // Lowers music and sound to the configured chat level while talking.
                // DoForFinishRealTalk restores both to 1.
                float backgroundVoice = NGlobal.SysConfig.GetFloatValue("chat_background_volume");
                NGlobal.MAudio.BGMVolume(backgroundVoice);
                NGlobal.MAudio.AudioSoundVolume(backgroundVoice);
                m_isRecoding = true;
                recordingTips.SetActive(true);
                m_countdownCoroutine = StartCoroutine(TalkingCountdown());
            }
            else
            {
                NChatSDKController.StopRealTalk();
                m_lastTalkEndTime = NGlobal.MGame.ServerTime();
                m_currentRecordLength = 0;
            }
        }
        else
        {
            NDebug.LogWarning("request mic fail");
            string Tips = NManagerLanguage.TextByKeyAndValue("real_chat_get_mic_fail");
            NViewContainerBase.Instance.OpenTips(Tips);
        }
    }

    /// <summary>
    /// Marks another player as talking, which makes this client's presses show the mic-fail tip,
    /// and lowers game audio.
    /// </summary>
    private void OnOtherStartReal(string eventKey, object data)
    {
        m_talkingUsername = (string)data;
        m_isOtherTalking = true;
        // The marker sits over the speaker's slot at x = -245 + sequence * 134, so sequence 2
        // gives x = 23 at y = 32. For an unknown speaker (-1), the marker is left as it was.
        int firstX = -245;
        int intervalX = 134;
        int y = 32;
        int sequence = GetUserSequenceByUsername(m_talkingUsername);
        if(sequence != -1)
        {
            Vector3 recordingTipsPos = new Vector3(firstX + sequence * intervalX, y, 0);
            talkingStateTips.transform.localPosition = recordingTipsPos;
            talkingStateTips.SetActive(true);
        }
        UISprite bgSprite = (UISprite)NLuaToUnity.FindGameObjectAsComponent("Sprite_Bg", "UISprite", chatButton);
        bgSprite.spriteName = "pcbg003-2";
        // Deactivating before activating makes the tip pass through enable again even when it is
        // already shown.
        chatMicTips.SetActive(false);
        chatMicTips.SetActive(true);
        float backgroundVoice = NGlobal.SysConfig.GetFloatValue("chat_background_volume");
        NGlobal.MAudio.BGMVolume(backgroundVoice);
        NGlobal.MAudio.AudioSoundVolume(backgroundVoice);
    }

    /// <summary>
    /// Clears the talking state, restores the chat button's first background sprite and full audio,
    /// and hides the speaker marker.
    /// </summary>
    private void OnOtherEndReal(string eventKey, object data)
    {
        m_talkingUsername = null;
        m_isOtherTalking = false;
        chatMicTips.SetActive(false);
        UISprite bgSprite = (UISprite)NLuaToUnity.FindGameObjectAsComponent("Sprite_Bg", "UISprite", chatButton);
        bgSprite.spriteName = "pcbg003-1";
        NGlobal.MAudio.BGMVolume(1f);
        NGlobal.MAudio.AudioSoundVolume(1f);
        talkingStateTips.SetActive(false);
    }

    /// <summary>
    /// Returns the speaker's position in MultiPlayerDict enumeration order, or -1 when the name is
    /// not a key. With keys a, b, c, name b gives 1.
    /// </summary>
    private int GetUserSequenceByUsername(string userName)
    {
        NMultiPlayerState battleFieldState = NGlobal.MBattleField.BattleFieldState as NMultiPlayerState;
        int sequence = 0;
        foreach (KeyValuePair<string, NMultiPlayer> pair in battleFieldState.MultiPlayerDict)
        {
            if (pair.Key.Equals(userName))
            {
                return sequence;
            }
            sequence++;
        }
        return -1;
    }

    /// <summary>
    /// Ticks once per second. OnTalking ends the talk when the counter reaches the maximum, and
    /// that finish stops this coroutine through m_countdownCoroutine.
    /// </summary>
    private IEnumerator TalkingCountdown()
    {
        while (m_currentRecordLength < REAL_AUDIO_MAX_LENGTH + 1)
        {
            OnTalking();
            yield return new WaitForSeconds(1);
        }
    }

    private void OnTalking()
    {
        // Shows the count before increasing it. With a maximum of 3, the label shows 0, 1 and 2 a
        // second apart, and the third call reaches 3 and ends the talk with the overtime tip.
        countdownLabelCp.text = NManagerLanguage.TextByKeyAndValue("recording_time_tips", m_currentRecordLength, REAL_AUDIO_MAX_LENGTH);
        m_currentRecordLength++;
        if(m_currentRecordLength >= REAL_AUDIO_MAX_LENGTH)
        {
            NDebug.LogWarning("real chat talk overtime");
            string overtimeText = NManagerLanguage.TextByKeyAndValue("record_overtime");
            NViewContainerBase.Instance.OpenTips(overtimeText);
            DoForFinishRealTalk();
        }
    }
    
    /// <summary>
    /// Applies owner colour and name to the items of every multiplayer entry and records this
    /// client's player index. Requires the battle field state to be an NMultiPlayerState.
    /// </summary>
    public void SetPlayerItemColorAndName()
    {
        NMultiPlayerState battleFieldState = NGlobal.MBattleField.BattleFieldState as NMultiPlayerState;
        foreach (KeyValuePair<string, NMultiPlayer> pair in battleFieldState.MultiPlayerDict)
        {
            string key = pair.Key;
            NMultiPlayer multiPlayer = pair.Value;
            for (int index = 0; index < multiPlayer.ActorLength; index++)
            {
                // The turn index is used directly as a position in listPlayerItem.
                int turnIndex = multiPlayer.GetActorTurnIndex(index);
                listPlayerItem[turnIndex].SetLineNameColor(multiPlayer.PlayerIndex);
                // The key is split by NUtils.ParseStringValue, and its second part, parsed as a
                // long, is the id used to look up the display name.
                string playName = NGlobal.MBattleField.LevelSceneData.GetNameById(long.Parse(NUtils.ParseStringValue(key)[1]));
                listPlayerItem[turnIndex].SetLineForName(playName);
                if (key.Equals(battleFieldState.PlayerID))
                {
                    // selfPlayerIndex keeps the smallest PlayerIndex seen for this client's key,
                    // with -1 meaning not yet set.
                    if (NContainerGame.Instance.selfPlayerIndex == -1 || NContainerGame.Instance.selfPlayerIndex > multiPlayer.PlayerIndex)
                    {
                        NContainerGame.Instance.selfPlayerIndex = (multiPlayer.PlayerIndex);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Clones the template under the grid at the local origin with unit scale and starts it
    /// unselected. itemIdx is stored both as the item's card index and as the click handler's
    /// index.
    /// </summary>
    public void AddPlayerItem(string resName, int quality, int starNum, int itemIdx)
    {
        GameObject item = Instantiate(itemObj) as GameObject;
        item.transform.parent = parent_Grid.transform;
        item.transform.localPosition = Vector3.zero;
        item.transform.localScale = Vector3.one;
        NPlayerItem itemController = item.GetComponent<NPlayerItem>();
        itemController.SetCurrentState(false);
        itemController.SetPlayerIcon(resName, starNum);
        itemController.SetQuality_Rect(quality);
        itemController.CurrentItemIndex = (itemIdx);
        listPlayerItem.Add(itemController);
        item.SetActive(true);
        NEventHeroClick itemClick = item.GetComponent<NEventHeroClick>();
        itemClick.Index = itemIdx;
    }

    /// <summary>
    /// Does nothing when index is already selected. Otherwise it highlights the items whose card
    /// index matches and writes the new selection into every item's CurrentHeroIndex.
    /// </summary>
    public void ChangeCurrentIndex(int index)
    {
        if(m_CurrentIndex != index)
        {
            m_CurrentIndex = index;
            for (int i = 0; i < listPlayerItem.Count; i++)
            {
                if (listPlayerItem[i].CurrentItemIndex.Equals(index))
                {
                    listPlayerItem[i].SetCurrentState(true);
                }
                else
                {
                    listPlayerItem[i].SetCurrentState(false);
                }

                //标记状态
                listPlayerItem[i].CurrentHeroIndex = m_CurrentIndex;
            }
        }
    }

    public void ChangeCurrentGuideState(bool state)
    {
        // Only the first item in listPlayerItem takes the guide state.
        if (listPlayerItem[0] != null)
        {
            listPlayerItem[0].SetGuideState(state);
        }
    }

    /// <summary>
    /// Clears every highlight and resets to -1, so the next ChangeCurrentIndex call is never
    /// skipped as a repeat.
    /// </summary>
    public void CloseCurrentIndex()
    {
        if (m_CurrentIndex != -1)
        {
            for (int i = 0; i < listPlayerItem.Count; i++)
            {
                listPlayerItem[i].SetCurrentState(false);
            }
            m_CurrentIndex = -1;
        }
    }

    /// <summary>
    /// Opens the menu only when there is an active actor that is not aiming and the battle field is
    /// in none of the game UI, game end or guide control states.
    /// </summary>
    public void BCMenu()
    {
        NActor actor = NGlobal.MPhase.ActiveActor;
        if ((actor == null) || (actor.CurState == EActorState.EAS_Aim))
        {
            return;
        }
        if (!NGlobal.MBattleField.IsControlState(EControlState.ECS_GAMEUI) &&
            !NGlobal.MBattleField.IsControlState(EControlState.ECS_GAMEEND) &&
            !NGlobal.MBattleField.IsControlState(EControlState.ECS_GAMEGUIDE))
        {
            NIntent intent = new NIntent();
            intent.Push("Menu", true);
            NContainerGame.Instance.OpenMenu(intent);
        }
    }

    /// <summary>
    /// 改变当前英雄技能
    /// </summary>
    public void ChangeHeroAttack(int index, float cd)
    {
        // Sets the skill cooldown on every item whose card index equals index.
        for (int i = 0; i < listPlayerItem.Count; i++)
        {
            if (index.Equals(listPlayerItem[i].CurrentItemIndex))
            {
                listPlayerItem[i].ChangeSkillCd = cd;
            }
        }
    }

    public void SpeedUp()
    {

    }

    /// <summary>
    /// Checks run in order: with no active actor or while aiming the press is ignored, a PVP replay
    /// ignores it without a tip, and PVP shows a fixed tip.
    /// </summary>
    public void AutoAttack()
    {
        NActor actor = NGlobal.MPhase.ActiveActor;
        if ((actor == null) || (actor.CurState == EActorState.EAS_Aim))
        {
            return;
        }

        if (NGlobal.MBattleField.LevelSceneData.gameType.Equals(EGameType.EGT_PVPVideo))
        {
            return;
        }

        if (NGlobal.MBattleField.LevelSceneData.gameType.Equals(EGameType.EGT_PVP))
        {
            NContainerGame.Instance.OpenTips(484);
            return;
        }

        // The feature counts as unlocked only when the configured level has data with a non-zero
        // star count. Otherwise a tip names the unlocking chapter and level.
        LevelData levelData = NGlobal.MGame.LevelInfoPackage.GetLevelData(NGlobal.ParameterInfo.AutoAttackLevelID);
        if (levelData == null || levelData.Star == 0)
        {
            string tips = NManagerLanguage.TextByKeyAndValue(365, NGlobal.ParameterInfo.AutoAttackChapter, NGlobal.ParameterInfo.AutoAttackLevel);
            NContainerGame.Instance.OpenTips(tips);
            return;
        }

        // Toggles the global flag and matches the button sprite, input and tip to it. The flag is
        // then copied to the battle field so both agree.
        NGlobal.MGame.AutoAttack = !NGlobal.MGame.AutoAttack;
        if (NGlobal.MGame.AutoAttack)
        {
            NContainerGame.Instance.inputControl.StopControl();
            autoBtn.normalSprite = "pcbg002";
            autoAttackTips.SetActive(true);
        }
        else
        {
            autoBtn.normalSprite = "pcbg001";
            autoAttackTips.SetActive(false);
        }

        NGlobal.MBattleField.AutoBattle = NGlobal.MGame.AutoAttack;
    }

    public void SetHeroASkill(int index)
    {
    }

    public void BarrageMessage()
    {
        NContainerGame.Instance.SetBarrageSelect(true);
    }

    public void SetBarrageButtonState()
    {
        m_barrageBtn.SetState(true);
    }

    /// <summary>
    /// A num of 0 or less shows "-" and replays the Ranklimit clip from the start, since Stop comes
    /// before Play. Positive values show the number. The colour applies in both cases.
    /// </summary>
    public void SetRankNum(int num, Color color)
    {
        if (num <= 0)
        {
            rankNumAni.Stop();
            rankNumAni.Play("Ranklimit");
            m_RankNum.text = "-";
        }
        else
        {
            m_RankNum.text = string.Format("{0}", num);
        }

        m_RankNum.color = color;
    }

    /// <summary>
    /// Any non-zero num restarts the Ranklimit clip. The label text is reset to 0, and num becomes
    /// the target of the NNumberAnimation under the label.
    /// </summary>
    public void SetTargetRankNum(int num, Color color)
    {
        if (!num.Equals(0))
        {
            rankNumAni.Stop();
            rankNumAni.Play("Ranklimit");
        }

        NNumberAnimation numAni = m_RankNum.GetComponentInChildren<NNumberAnimation>();
        m_RankNum.text = "0";
        numAni.TargetNumber = num;
        m_RankNum.color = color;
    }

    /// <summary>
    /// At or above the VIP rank limit the high ratio and sprite apply; below it, the low ones.
    /// Turning it off restores speed 1. Time.timeScale is global, so this changes the pace of the
    /// whole game.
    /// </summary>
    private void SetSpeedUp(bool bSpeedUp)
    {
        if (bSpeedUp)
        {
            bool isHigh = (NGlobal.MGame.Vip.VipLevel >= NGlobal.ParameterInfo.VIPRankLimit);
            speedBtn.normalSprite = isHigh ? "pcbg007" : "pcbg008";
            Time.timeScale = isHigh ? NGlobal.ParameterInfo.VIPHighSpeedUpRatio : NGlobal.ParameterInfo.VIPLowSpeedUpRatio;
        }
        else
        {
            speedBtn.normalSprite = "pcbg006";
            Time.timeScale = 1.0f;
        }
    }
}
