/*
 * Drives the team-selection screen. It restores a saved lineup of up to four card Ids and shows
 * each chosen hero as an icon, a name and a 3D model rendered to a texture. It then sends the
 * lineup to the server for the chosen game mode. OpenPanel reads the mode into playerteam first,
 * because the mercenary, freeze and label checks branch on it, and DirtyData fills the slots only
 * after widgetActorIcon.InitItem has loaded the owned cards it searches. SelectIds, renderModel,
 * modelVersion, m_heroPlay and the per-slot UI arrays all share one slot index. Adding and
 * removing heroes keeps running power and blood totals in step for the labels and blood slider,
 * and OpenLevel allows a start only when IsFullUI passes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.norbelio.common.proto.client;
using UnityEngine;

public class UISelectActor : NViewBase
{
    public NUIWidgetSelectActor widgetActorIcon;
    public UIDragScrollView scrollView;
    /// <summary>
    /// One entry per lineup slot; its length sets the size of SelectIds and of the renderModel and
    /// modelVersion lists, and the other per-slot arrays are read with the same index.
    /// </summary>
    public NActorIconSelect[] selectActors;
    public UILabel[] ActorsName;
    public UISprite[] selectLocks;
    public GameObject[] renderLocks;

    public UILabel AllActorPower;
    public UILabel MaxActorBlood;
    /// <summary>
    /// Parent transform for each slot's 3D model, indexed like selectActors.
    /// </summary>
    public GameObject[] render3DPoint;
    public UIButton gotoBtn;
    public UILabel gotoBtnLabel;
    public UITexture actorRender;
    public Camera renderCamera;
    /// <summary>
    /// Per-slot hook given the placed model's animation controller and actor id, and reset to null
    /// and 0 when the slot's model is deleted.
    /// </summary>
    public NEventHeroPlay[] m_heroPlay;

    public GameObject tipObj;
    public GameObject bloodObj;
    public NSliderTrack sliderTrack;
    public NNumberAnimation bloodProgress;

    [HideInInspector]
    public UIPanel actorInfoPanel;
    [HideInInspector]
    public NPlayerInfoGroup heroInfo;

    public UIPanel freezePanel;
    public UILabel freezeLabel;
    public UIButton freezeReset;

    /// <summary>
    /// Server data for the team being edited: PlayerCardIds gives the saved lineup, and TeamId goes
    /// with every start, room or team-update request.
    /// </summary>
    PlayerTeamResponse team_response;
    /// <summary>
    /// Number of heroes the mode allows. Every write caps it at 4 except the fixed 2 for
    /// multiplayer. A value of 0 makes IsFullUI and IsFull return false and locks every slot in
    /// DirtyData. Modes not named in DirtyData's switch keep whatever value it held before.
    /// </summary>
    int canSelectCount = 4;
    /// <summary>
    /// Running totals for the placed heroes, changed only through SetPowerOrBlood and zeroed by
    /// PowerAndBloodInit; removing a card subtracts the same values that adding it added.
    /// </summary>
    int _allPower = 0;
    int _maxBlood = 0;
    float _leftBlood = 0f;

    /// <summary>
    /// Card Id per slot, 0 meaning empty; allocated once with selectActors.Length entries and
    /// reused across opens.
    /// </summary>
    public int[] SelectIds { get; set; }
    /// <summary>
    /// Example: with canSelectCount 3, AddSelectCount() gives 4, and a second call stays at 4.
    /// </summary>
    public void AddSelectCount(int add=1)
    {
        canSelectCount += add;
        canSelectCount = Math.Min(4, canSelectCount);
    }

    [HideInInspector]
    public PlayerTeamIndex playerteam;
    /// <summary>
    /// Read from the intent; in multiplayer it picks the create-room label and request over the
    /// join-room ones.
    /// </summary>
    bool isroomer;

    /// <summary>
    /// True only for AltarDefender and GodRoads; it gates the per-slot power sliders and all of
    /// SetSlider.
    /// </summary>
    [HideInInspector]
    public bool isneedBloodSlider = false;

    //是否雇佣佣兵
    [HideInInspector]
    public bool isMercenary = false;
    //当前雇佣佣兵信息
    [HideInInspector]
    public MercenaryInfo nowmercenaryInfo;
    //雇佣佣兵列表
    [HideInInspector]
    public List<MercenaryInfo> mercenaryList;

    /// <summary>
    /// Model placed in each slot, or null while the slot is empty or its creation is still pending,
    /// since Create3DActor stores it only after its delay.
    /// </summary>
    List<GameObject> renderModel = new List<GameObject>();
    // Per-slot counter bumped on every delete so a pending creation can tell it is stale.
    List<int> modelVersion = new List<int>();
    /// <summary>
    /// Order matters. playerteam is read before CheckMercenary and CheckFreeze, which branch on it,
    /// and team_response before SetSelectIds, which parses it. InitData zeroes the totals and
    /// builds the slot lists, and InitItem loads m_pOwnedData, before DirtyData adds the heroes
    /// back.
    /// </summary>
    public override void OpenPanel(NIntent panelData)
    {
        base.OpenPanel(panelData);

        playerteam = panelData.Value<PlayerTeamIndex>("SelectTeamIndex");
        if (playerteam == PlayerTeamIndex.PlayerTeamIndexAltarDefender ||
            playerteam == PlayerTeamIndex.PlayerTeamIndexGodRoads)
        {
            isneedBloodSlider = true;
        }
        else
        {
            isneedBloodSlider = false;
        }

        CheckMercenary();
        // The mercenary tab is shown only when CheckMercenary enabled hiring.
        widgetActorIcon.tableMercenaryObj.SetActive(isMercenary);

        isroomer = panelData.Value<bool>("SelectRoomer");
        CheckFreeze();
        team_response = panelData.Value<PlayerTeamResponse>("SelectData");
        SetSelectIds();
        SetSelect3DActor();
        InitData();
        widgetActorIcon.InitItem();
        widgetActorIcon.ChangTab(0);
        DirtyData();
    }

    /// <summary>
    /// Only slots holding a model are deleted.
    /// </summary>
    public override void ClosePanel()
    {
        for (var i = 0; i < renderModel.Count; i++)
        {
            if (renderModel[i] != null)
            {
                Delete3DActor(i);
            }
        }
    }

    /// <summary>
    /// Shows the freeze panel only in Cloister mode, with the remaining calls and, when none
    /// remain, the reset button.
    /// </summary>
    public void CheckFreeze()
    {
        freezePanel.gameObject.SetActive(playerteam == PlayerTeamIndex.PlayerTeamIndexCloister);
        if (playerteam == PlayerTeamIndex.PlayerTeamIndexCloister)
        {
            // Remaining calls are the configured maximum minus resets used: a maximum of 5 with 5
            // used leaves 0, which shows the reset button.
            var count = NGlobal.SysConfig.GetIntConfigValue("cloisterActorMaxCount");
            var leave = count - NGlobal.MGame.CloisterPackage.GetActorResetTime();
            freezeLabel.text = NManagerLanguage.TextByKeyAndValue("cloister_havecall_count", leave, count);
            freezeReset.gameObject.SetActive(leave <= 0);
        }
    }

    /// <summary>
    /// Clears the mercenary state first, so a mode without mercenaries never keeps values from an
    /// earlier open; only GodRoads and AltarDefender go further, each reading its own mercenary
    /// list.
    /// </summary>
    private void CheckMercenary()
    {
        isMercenary = false;
        nowmercenaryInfo = null;
        mercenaryList = null;
        if (!playerteam.Equals(PlayerTeamIndex.PlayerTeamIndexGodRoads)
            && !playerteam.Equals(PlayerTeamIndex.PlayerTeamIndexAltarDefender))
        {
            return;
        }
        if (playerteam == PlayerTeamIndex.PlayerTeamIndexAltarDefender)
        {
            mercenaryList = NGlobal.MGame.demonTowerMercenaryInfo;
        }
        else
        {
            mercenaryList = NGlobal.MGame.godRoadMercenaryInfos;
        }
       
        // A single entry already flagged IsMercenary becomes the current hire. Otherwise hiring is
        // enabled for a player with a nonzero guild Id, and nowmercenaryInfo stays null.
        if (mercenaryList.Count == 1 && mercenaryList[0].IsMercenary)
        {
            nowmercenaryInfo = mercenaryList[0];
            isMercenary = true;
        }
        else if (NGlobal.MGame.playerInfo.HasGuildId && NGlobal.MGame.playerInfo.GuildId != 0)
        {
            isMercenary = true;
        }

    }
    private void SetSelectIds()
    {
        // The array is created only on the first open; later opens zero it in place.
        if (SelectIds == null)
        {
            SelectIds = new int[selectActors.Length];
        }
        for (int i = 0; i < SelectIds.Length; i++)
        {
            SelectIds[i] = 0;
        }
        // Ids are separated by ';' and only the first four parts are read. A part that fails to
        // parse leaves id 0, since TryParse sets 0 on failure, so that slot stays empty. For four
        // slots, '12;x;34;' gives [12, 0, 34, 0], with the trailing empty part also parsing to 0.
        // GetPlayerIds writes this same format.
        string[] ids = team_response.PlayerCardIds.Split(';');
        int count = ids.Length <= 4 ? ids.Length : 4;

        for (int i = 0; i < count; i++)
        {
            int id = 0;
            int.TryParse(ids[i], out id);
            // The length check covers a screen with fewer than four slots.
            if (id != 0 && i < SelectIds.Length)
            {
                SelectIds[i] = id;
            }
        }
    }
    //设置UI，和选择界面保持一致
    private void SetSelect3DActor()
    {
        // Hides every slot's icon, power slider, powerOk object and name, so only heroes that
        // DirtyData confirms become visible.
        for (int i = 0; i < selectActors.Length; i++)
        {
            selectActors[i].gameObject.SetActive(false);
            selectActors[i].powerSlider.gameObject.SetActive(false);
            selectActors[i].powerOk.SetActive(false);
            ActorsName[i].gameObject.SetActive(false);
        }
    }
    private void InitData()
    {
        // Fixed camera pose tilted 10 degrees about the x axis; its target texture is what
        // actorRender displays.
        renderCamera.transform.localPosition = new Vector3(0f, 95.7f, -520.6f);
        renderCamera.transform.localRotation = Quaternion.AngleAxis(10, new Vector3(1, 0f, 0f));
        actorRender.mainTexture = renderCamera.targetTexture;

        // Totals are zeroed on every open, before DirtyData adds the restored heroes back in.
        PowerAndBloodInit();

        // The per-slot lists are built only on the first open, because the instance keeps them
        // across opens; each slot also gets a back-reference to this screen here.
        if (renderModel.Count == 0)
        {
            for (int i = 0; i < selectActors.Length; i++)
            {
                selectActors[i].m_selectActor = this;
                renderModel.Add(null);
                modelVersion.Add(0);
            }
        }

        // Button label: both OptionalRoads team modes share one text, multiplayer picks create or
        // join text by isroomer, and every other mode uses a common default.
        if (playerteam.Equals(PlayerTeamIndex.PlayerTeamIndexOptionalRoadsDefender))
        {
            gotoBtnLabel.text = NManagerLanguage.TextByKeyAndValue(232);
        }
        else if (playerteam.Equals(PlayerTeamIndex.PlayerTeamIndexOptionalRoadsAttacker))
        {
            gotoBtnLabel.text = NManagerLanguage.TextByKeyAndValue(232);
        }
        else if (playerteam.Equals(PlayerTeamIndex.PlayerTeamIndexMultiplayerGame))
        {
            if (isroomer)
            {
                gotoBtnLabel.text = NManagerLanguage.TextByKeyAndValue("online_cr");
            }
            else
            {
                gotoBtnLabel.text = NManagerLanguage.TextByKeyAndValue("online_er");
            }
        }
        else
        {
            gotoBtnLabel.text = NManagerLanguage.TextByKeyAndValue(27);
        }
    }

    /// <summary>
    /// Sets the slot limit and layout for the mode, locks slots, then rebuilds each saved slot from
    /// the owned cards. It needs SelectIds, the slot lists and m_pOwnedData to be ready.
    /// </summary>
    public void DirtyData()
    {
        //设置上阵数量和特殊显示
        List<OwnedCardInfo> cards = widgetActorIcon.m_pOwnedData;
        switch (playerteam)
        {
            // The limit is the owned count of the card type each mode counts, capped at 4: 3 owned
            // cards give 3, and 7 give 4. Cloister counts OCT_NOFREEZE cards and the two blood
            // modes count OCT_NODEAD cards.
            case PlayerTeamIndex.PlayerTeamIndexLevelback:
            case PlayerTeamIndex.PlayerTeamIndexOptionalRoads:
            case PlayerTeamIndex.PlayerTeamIndexOptionalRoadsAttacker:
            case PlayerTeamIndex.PlayerTeamIndexOptionalRoadsDefender:
            case PlayerTeamIndex.PlayerTeamIndexPataDefender:
            case PlayerTeamIndex.PlayerTeamIndexSoulBondDefender:
            case PlayerTeamIndex.PlayerTeamIndexNewcomerDefender:
            case PlayerTeamIndex.PlayerTeamIndexAbyssalCaveDefender:
            case PlayerTeamIndex.PlayerTeamIndexTempleDefender:
                // 上阵数量限制为四个
                canSelectCount = Math.Min(4, widgetActorIcon.GetOwnedCardCount(OwnedCardType.OCT_DEFAULT));
                tipObj.transform.localPosition = new Vector3(0, -8, 0);
                tipObj.transform.localScale = new Vector3(1, 1, 1);
                bloodObj.SetActive(false);
                break;

            case PlayerTeamIndex.PlayerTeamIndexCloister:
                canSelectCount = Math.Min(4, widgetActorIcon.GetOwnedCardCount(OwnedCardType.OCT_NOFREEZE));
                tipObj.transform.localPosition = new Vector3(0, -8, 0);
                tipObj.transform.localScale = new Vector3(1, 1, 1);
                bloodObj.SetActive(false);
                break;

            case PlayerTeamIndex.PlayerTeamIndexMultiplayerGame:
                // 上阵英雄数量限制为两个
                canSelectCount = 2;
                //没有放血按钮 和体力上限
                tipObj.transform.localPosition = new Vector3(0, -8, 0);
                tipObj.transform.localScale = new Vector3(1, 1, 1);
                bloodObj.SetActive(false);
                break;

            // Only these two modes show the blood panel and shrink and shift the tip. The active
            // panel also makes SetPowerOrBlood print remaining over maximum blood.
            case PlayerTeamIndex.PlayerTeamIndexAltarDefender:
            case PlayerTeamIndex.PlayerTeamIndexGodRoads:
                canSelectCount = Math.Min(4, widgetActorIcon.GetOwnedCardCount(OwnedCardType.OCT_NODEAD));
                tipObj.transform.localPosition = new Vector3(-56f, 7, 0);
                tipObj.transform.localScale = new Vector3(0.8f, 0.8f, 1);
                bloodObj.SetActive(true);
                break;
        }

        // With mercenary hiring or in Cloister no slot is locked. Otherwise slot i locks when i >=
        // canSelectCount: a limit of 2 locks slots 2 and 3, and a limit of 0 locks all of them.
        if (isMercenary || playerteam == PlayerTeamIndex.PlayerTeamIndexCloister)
        {
            for (var i = 0; i < selectLocks.Length; i++)
            {
                selectLocks[i].enabled = false;
                renderLocks[i].SetActive(false);
            }
        }
        else
        {
            // 根据个数显示锁
            for (int i = 0; i < selectLocks.Length; i++)
            {
                bool islock = true;
                if (canSelectCount != 0)
                {
                    islock = i >= canSelectCount;
                }
                selectLocks[i].enabled = islock;
                renderLocks[i].SetActive(islock);
            }
        }

        // 显示英雄图像
        for (int i = 0; i < SelectIds.Length; i++)
        {
            // A saved Id is shown only if an owned card has that Id and is either not a mercenary
            // or a hired one. Any other Id is set to 0 at the end, so the lineup drops cards that
            // can no longer be used.
            if (SelectIds[i] == 0)
            {
                continue;
            }
            bool cnaselect = true;
            for (var j = 0; j < widgetActorIcon.m_pOwnedData.Count; j++)
            {
                OwnedCardInfo ownedInfo = widgetActorIcon.m_pOwnedData[j];
                if (SelectIds[i] == ownedInfo.Id)
                {
                    if ((ownedInfo.IsMercenary && ownedInfo.HaveMercenary) ||!ownedInfo.IsMercenary)
                    {
                        NHeroInfo info = NGlobal.HeroInfoList[ownedInfo.ActorId];

                        selectActors[i].gameObject.SetActive(true);
        
                        selectActors[i].SetActorInfo(info.UIIcon, ownedInfo.Quality, ownedInfo.Star, ownedInfo.Level);

                        // The slider gets the first out value of SetPowerAndBlood, which is the Mp
                        // of the mode's entry.
                        if (isneedBloodSlider)
                        {
                            float maxPower = 0f;
                            float bloodnum = 0f;
                            SetPowerAndBlood(ownedInfo, out bloodnum, out maxPower);

                            selectActors[i].powerSlider.gameObject.SetActive(true);
                            selectActors[i].SetPower(bloodnum);
                        }
                        selectActors[i].ResetState();
                        ActorsName[i].gameObject.SetActive(true);
                        ActorsName[i].text = info.Name;
                        StartCoroutine(Create3DActor(i, ownedInfo.ActorId));
                        // Adds this hero's values to the running totals; the matching subtraction
                        // is in the click handler below.
                        SetPowerOrBlood(ownedInfo, true);
                        selectActors[i].GetComponent<Collider>().enabled = true;
                        // A fresh copy per iteration: the for loop has one shared variable, so a
                        // lambda capturing i would see its final value instead of this slot.
                        int selectindex = i;
                        selectActors[selectindex].SetClickDelegate(() =>
                            {
                                //池中卸下
                                Dictionary<int, NTableCell> cells = widgetActorIcon.tableData.m_tableView.GetAllUseCell();
                                // Tapping a placed hero removes it. The icon moves toward the
                                // visible table cell that claims this card, or toward the go
                                // button when none does.
                                Transform cancel = this.gotoBtn.transform;
                                //所有正在使用的对象cell
                                foreach (KeyValuePair<int, NTableCell> pair in cells)
                                {
                                    NSelectActorTableCell tablecell = pair.Value as NSelectActorTableCell;
                                    Transform found = tablecell.CheckCancelSelect(ownedInfo.Id);
                                    if (null != found)
                                    {
                                        cancel = found;
                                        break;
                                    }
                                }
                                selectActors[selectindex].StartMove(1, cancel);
                                SelectIds[selectindex] = 0;
                                ActorsName[selectindex].gameObject.SetActive(false);
                                ActorsName[selectindex].text = string.Empty;
                                // The Id is cleared before CheckGotoBtn so the button reflects the
                                // smaller lineup. The model is then deleted and the totals reduced
                                // before the slider animates to the new ratio.
                                CheckGotoBtn();
                                //删除英雄
                                Delete3DActor(selectindex);
                                //减血
                                SetPowerOrBlood(ownedInfo, false);
                                //重置滑块
                                SetSlider();
                            });
                        cnaselect = false;
                        break;
                    }
                }
            }
            if (cnaselect)
            {
                SelectIds[i] = 0;
            }
        }
        // The open flag sets the slider's starting values directly instead of animating from the
        // old ones.
        SetSlider(true);
        CheckGotoBtn();
    }

    public void CheckGotoBtn()
    {
        // The sprite follows IsFullUI, the same test OpenLevel uses to allow a start.
        if (IsFullUI())
        {
            gotoBtn.normalSprite = "c1bt08";
        }
        else
        {
            gotoBtn.normalSprite = "c1bt18";
        }
    }

    /// <summary>
    /// Loads or reuses the actor's model and parks it at y = 10000 under the slot's point while the
    /// spawn animation begins. After 0.2 s it moves the model to the slot origin, turned 180
    /// degrees about y. The slot's version is read before any yield. If Delete3DActor bumped it
    /// during the load or the wait, the slot was emptied meanwhile, so the instance is deleted
    /// instead of placed. Both exits call CloseWait to match the RunWait at the top.
    /// </summary>
    public IEnumerator Create3DActor(int point, int actorId)
    {
        NContainerLobby.Instance.RunWait();
        int version = modelVersion[point];

        if (!NContainerLobby.Instance.Have3DActor(actorId, true))
        {
            yield return StartCoroutine(NContainerLobby.Instance.Create3DActor(actorId, true));
        }

        GameObject pInstance = NContainerLobby.Instance.Get3DActor(actorId, true);

        pInstance.transform.parent = render3DPoint[point].transform;

        pInstance.transform.localPosition = new Vector3(0f, 10000f, 0f);
        pInstance.SetActive(true);

        NAnimationController pAnimController = pInstance.GetComponent<NAnimationController>();

        pAnimController.SetState(EAnimState.EAS_Idle, true);
        pAnimController.SetState(EAnimState.EAS_Spawn, true);

        yield return new WaitForSeconds(0.2f);

        if (version != modelVersion[point])
        {
            NContainerLobby.Instance.Delete3DActor(pInstance);
            NContainerLobby.Instance.CloseWait();
            yield break;
        }

        pInstance.transform.localPosition = Vector3.zero;
        pInstance.transform.localRotation = Quaternion.AngleAxis(180f, new Vector3(0f, 1f, 0f));

        m_heroPlay[point].AnimationController = pAnimController;
        m_heroPlay[point].actorid = actorId;

        renderModel[point] = pInstance;

        NContainerLobby.Instance.CloseWait();
    }

    /// <summary>
    /// 删除英雄
    /// </summary>
    /// <param name="delPoint"></param>
    private void Delete3DActor(int delPoint)
    {
        // Bumping the version first lets a Create3DActor still waiting on this slot see that it is
        // stale and discard its model.
        modelVersion[delPoint]++;
        // A slot whose creation has not finished has no model yet, so only the version bump
        // affects it.
        if (renderModel[delPoint] != null)
        {
            NContainerLobby.Instance.Delete3DActor(renderModel[delPoint].gameObject);
        }
        renderModel[delPoint] = null;
        m_heroPlay[delPoint].AnimationController = null;
        m_heroPlay[delPoint].actorid = 0;
    }

    /// <summary>
    /// 检查是否已经被选择
    /// </summary>
    /// <param name="ownedInfo"></param>
    /// <param name="actorIcon"></param>
    public void CheckSelectActor(OwnedCardInfo ownedInfo, NActorIconSelect actorIcon)
    {
        // Marks the icon selected when a slot holds this card's Id and the card passes the same
        // usability rule DirtyData applies: not a mercenary, or a hired one.
        bool isSelect = false;
        for (int i = 0; i < SelectIds.Length; i++)
        {
            if (SelectIds[i] == 0)
            {
                continue;
            }
            if (SelectIds[i] == ownedInfo.Id)
            {
                if ((ownedInfo.IsMercenary && ownedInfo.HaveMercenary) || !ownedInfo.IsMercenary)
                {
                    isSelect = true;
                    break;
                }
            }
        }
        actorIcon.SetSelect(isSelect);
    }
    /// <summary>
    /// 检查英雄是否在方阵中
    /// </summary>
    /// <param name="ownedInfo"></param>
    /// <returns></returns>
    public bool CheckActorIsSelect(OwnedCardInfo ownedInfo)
    {
        // Same test as CheckSelectActor, but it returns the result instead of setting an icon.
        bool isSelect = false;
        for (int i = 0; i < SelectIds.Length; i++)
        {
            if (SelectIds[i] == ownedInfo.Id)
            {
                if ((ownedInfo.IsMercenary && ownedInfo.HaveMercenary) || !ownedInfo.IsMercenary)
                {
                    isSelect = true;
                    break;
                }
            }
        }
        return isSelect;
    }
    /// <summary>
    /// 放置选择的英雄
    /// </summary>
    /// <param name="actorIcon"></param>
    /// <param name="ownedinfo"></param>
    public void SelectActor(NActorIconSelect actorIcon, NHeroInfo heroInfo, OwnedCardInfo ownedinfo, Transform tran)
    {
        // Places the hero in the first empty slot, scanning from slot 0; with no empty slot
        // nothing changes and the icon is not marked. canSelectCount and the slot locks are not
        // consulted here.
        for (int i = 0; i < selectActors.Length; i++)
        {
            int selectindex = i;
            if (SelectIds[i] == 0)
            {
                actorIcon.SetSelect(true);
                actorIcon.SelectAnimation();

                SelectIds[selectindex] = ownedinfo.Id;

                selectActors[selectindex].SetActorInfo(heroInfo.UIIcon, ownedinfo.Quality, ownedinfo.Star, ownedinfo.Level);

                if (isneedBloodSlider)
                {
                    float maxPower = 0f;
                    float bloodnum = 0f;
                    SetPowerAndBlood(ownedinfo, out bloodnum, out maxPower);
                    selectActors[selectindex].powerSlider.gameObject.SetActive(true);
                    selectActors[selectindex].SetPower(bloodnum);
                }
                ActorsName[selectindex].gameObject.SetActive(true);
                ActorsName[selectindex].text = heroInfo.Name;
                // With int bounds Range excludes the maximum, so rand is 0 or 1 and picks one of
                // two voice events: actor 105 gives '105b' or '105c'.
                int rand = UnityEngine.Random.Range(0, 2);
                string event_name = string.Empty;
                if (rand == 0)
                {
                    event_name = String.Format("{0}b", ownedinfo.ActorId);
                }
                else
                {
                    event_name = String.Format("{0}c", ownedinfo.ActorId);
                }

                NManagerSoundEffect.Instance.PlayerHeroSound(event_name);

                // StartMove is called with 0 and the tapped icon's transform here, and with 1 and
                // a target transform wherever a hero leaves a slot.
                selectActors[selectindex].StartMove(0, tran);
                StartCoroutine(Create3DActor(selectindex, ownedinfo.ActorId));
                CheckGotoBtn();
                SetPowerOrBlood(ownedinfo, true);
                // Without the open flag the slider animates from its current value to the new
                // ratio.
                SetSlider();
                selectActors[selectindex].SetClickDelegate(() =>
                        {
                            //池中卸下
                            Dictionary<int, NTableCell> cells = widgetActorIcon.tableData.m_tableView.GetAllUseCell();
                            Transform cancel = this.gotoBtn.transform;
                            //所有正在使用的对象cell
                            foreach (KeyValuePair<int, NTableCell> pair in cells)
                            {
                                NSelectActorTableCell tablecell = pair.Value as NSelectActorTableCell;
                                Transform found = tablecell.CheckCancelSelect(ownedinfo.Id);
                                if (null != found)
                                {
                                    cancel = found;
                                    break;
                                }
                            }
                            selectActors[selectindex].StartMove(1, cancel);
                            SelectIds[selectindex] = 0;
                            ActorsName[selectindex].gameObject.SetActive(false);
                            ActorsName[selectindex].text = string.Empty;
                            CheckGotoBtn();
                            //删除英雄
                            Delete3DActor(selectindex);
                            //减血
                            SetPowerOrBlood(ownedinfo, false);
                            SetSlider();
                        });
                break;
            }
        }
    }
    /// <summary>
    /// 卸载选择中的英雄
    /// </summary>
    /// <param name="actorIcon"></param>
    /// <param name="tran"></param>
    public void CancelSelectActor(NActorIconSelect actorIcon, OwnedCardInfo ownedinfo, Transform tran)
    {
        // Empties the first slot holding this card's Id, undoing SelectActor's Id, model, totals
        // and name, with the slot icon moving toward tran. If no slot holds the Id, nothing
        // changes, including the icon's selected state.
        for (int i = 0; i < selectActors.Length; i++)
        {
            if (SelectIds[i] == ownedinfo.Id)
            {
                actorIcon.SetSelect(false);
                selectActors[i].StartMove(1, tran);
                SelectIds[i] = 0;
                CheckGotoBtn();
                Delete3DActor(i);
                SetPowerOrBlood(ownedinfo, false);
                ActorsName[i].gameObject.SetActive(false);
                ActorsName[i].text = string.Empty;
                SetSlider();
                break;
            }
        }
    }
    /// <summary>
    /// Reads entry 0 of OwnedCardInfoHpMpList for AltarDefender and entry 1 for every other mode,
    /// so outside AltarDefender the list needs two entries. power receives Mp and blood receives
    /// Hp.
    /// </summary>
    public void SetPowerAndBlood(OwnedCardInfo info, out float power, out float blood)
    {
        power = 0f;
        blood = 0f;
        int index = 0;
        if (playerteam == PlayerTeamIndex.PlayerTeamIndexAltarDefender)
        {
            index = 0;
        }
        else
        {
            index = 1;
        }
        blood = info.OwnedCardInfoHpMpList[index].Hp;
        power = info.OwnedCardInfoHpMpList[index].Mp;
    }
    /// <summary>
    /// 是否满足条件
    /// </summary>
    /// <returns></returns>
    public bool IsFullUI()
    {
        // Decides whether the lineup may start, and a limit of 0 always fails. In TempleDefender,
        // NewcomerDefender, OptionalRoads, PataDefender and AbyssalCaveDefender one hero is
        // enough; elsewhere the count must equal the limit exactly. With a limit of 3 and 2
        // heroes, it is true in TempleDefender and false in GodRoads.
        if (canSelectCount == 0)
        {
            return false;
        }

        int count = 0;
        for (int i = 0; i < SelectIds.Length; i++)
        {
            if (SelectIds[i] != 0)
            {
                count++;
            }
        }

        if (count > 0)
        {
            if (playerteam == PlayerTeamIndex.PlayerTeamIndexTempleDefender
                || playerteam == PlayerTeamIndex.PlayerTeamIndexNewcomerDefender
                || playerteam == PlayerTeamIndex.PlayerTeamIndexOptionalRoads
                || playerteam == PlayerTeamIndex.PlayerTeamIndexPataDefender
                || playerteam == PlayerTeamIndex.PlayerTeamIndexAbyssalCaveDefender)
            {
                return true;
            }
        }

        if (count == canSelectCount)
            return true;
        else
            return false;
    }
    /// <summary>
    /// 是不是满了（只满如四个格子能上四个英雄）
    /// </summary>
    /// <returns></returns>
    public bool IsFull()
    {
        // Same count as IsFullUI without the one-hero modes: true only when the filled slots equal
        // the limit, such as 2 heroes with the multiplayer limit of 2.
        if (canSelectCount == 0)
        {
            return false;
        }

        int count = 0;
        for (int i = 0; i < SelectIds.Length; i++)
        {
            if (SelectIds[i] != 0)
            {
                count++;
            }
        }

        if (count == canSelectCount)
            return true;
        else
            return false;
    }
    /// <summary>
    /// Writes each nonzero Id followed by ';', skipping empty slots: [12, 0, 34, 0] gives '12;34;'
    /// and an empty lineup gives an empty string. SetSelectIds parses this format.
    /// </summary>
    public string GetPlayerIds()
    {
        string id = string.Empty;
        for (int j = 0; j < SelectIds.Length; j++)
        {
            if (SelectIds[j] != 0)
            {
                id += string.Format("{0};", SelectIds[j]);
            }
        }
        return id;
    }

    /// <summary>
    /// 进入关卡
    /// </summary>
    public void OpenLevel()
    {
        // An incomplete lineup shows a tip that names canSelectCount, except in GodRoads and
        // AltarDefender, which share one fixed tip.
        if (IsFullUI() == false)
        {
            if ((playerteam != PlayerTeamIndex.PlayerTeamIndexGodRoads) &&
                (playerteam != PlayerTeamIndex.PlayerTeamIndexAltarDefender))
            {
                string info = NManagerLanguage.TextByKeyAndValue(363, canSelectCount);
                NContainerLobby.Instance.OpenTips(info);
                return;
            }
            NContainerLobby.Instance.OpenTips(367);
            return;
        }
        
        string playerIds = GetPlayerIds();

        // When online, every mode creates or joins a room; the mode branches below apply only
        // offline.
        if (NGlobal.MGame.IsOnline)
        {
            //播放点击按钮的声音
            NManagerSoundEffect.Instance.PlaySound("clickbutton");
            if (isroomer)
            {
                //创建房间
                NRequest.CreateRoom(playerIds, team_response.TeamId);
            }
            else
            {
                NRequest.EnterRoom(NGlobal.MGame.RoomID, playerIds, team_response.TeamId);
            }
        }
        else if (playerteam == PlayerTeamIndex.PlayerTeamIndexOptionalRoadsAttacker
             || playerteam == PlayerTeamIndex.PlayerTeamIndexOptionalRoadsDefender)
        {
            //播放点击按钮的声音
            NManagerSoundEffect.Instance.PlaySound("clickbutton");
            // These two modes only save the attack or defense lineup; no battle starts from here.
            if (playerteam == PlayerTeamIndex.PlayerTeamIndexOptionalRoadsDefender)
            {
                NRequest.PVPUpdateDefendTeam(playerIds, team_response.TeamId);
            }
            else if (playerteam == PlayerTeamIndex.PlayerTeamIndexOptionalRoadsAttacker)
            {
                NRequest.PVPUpdateAttackTeam(playerIds, team_response.TeamId);
            }
        }
        else if (playerteam == PlayerTeamIndex.PlayerTeamIndexAltarDefender)
        {
            // AltarDefender also needs the player level to reach the rank limit of the map for the
            // current tower layer; otherwise a tip with that limit is shown.
            int leveldata = NGlobal.SysDemonTowerList.GetLevelIdByLayer(NGlobal.MGame.PataPackage.curLayer);
            NMapInfo info = NGlobal.MapInfoList.GetMapListByLevelId(leveldata);
            PlayerInfo playerinfo = NGlobal.MGame.playerInfo;

            if (info.rankLimit <= playerinfo.Level)
            {
                StartCoroutine(StartGameAudioEvent());
            }
            else
            {
                NContainerLobby.Instance.OpenTips(NManagerLanguage.TextByKeyAndValue(801, info.rankLimit));
            }
        }
        else
        {
            StartCoroutine(StartGameAudioEvent());
        }
    }
    /// <summary>
    /// Stops the lobby music and yields at least one frame. With sound on, it plays the battle cue,
    /// calling MaskTouchEvent(false) before a 1.2 s wait and MaskTouchEvent(true) after it. It then
    /// clears ComposeItemId and sends the start request for the mode.
    /// </summary>
    IEnumerator StartGameAudioEvent()
    {
        NContainerLobby.Instance.musicSource.Stop();

        yield return new WaitForSeconds(0.0f);
        if (NManagerSoundEffect.Instance.OpenSound)
        {
            NManagerSoundEffect.Instance.PlaySound("gobattle");
            NGlobal.MGame.MaskTouchEvent(false);
            yield return new WaitForSeconds(1.2f);
            NGlobal.MGame.MaskTouchEvent(true);
        }
        NGlobal.MGame.ComposeItemId = 0;

        string playerids = GetPlayerIds();
        // Checks run in order, so Levelback, AltarDefender and SoulBondDefender get their own
        // requests before the range test. That test covers every mode whose enum value lies from
        // NewcomerDefender through AbyssalCaveDefender. A mode matching no branch sends nothing.
        if (playerteam == PlayerTeamIndex.PlayerTeamIndexLevelback)
        {
            // 创建关卡请求
            NRequest.LevelStart(playerids, team_response.TeamId);
        }
        else if (playerteam == PlayerTeamIndex.PlayerTeamIndexAltarDefender)
        {
            // 创建恶魔塔请求
            NRequest.DemonTowerStart(playerids, team_response.TeamId);
        }
        else if (playerteam == PlayerTeamIndex.PlayerTeamIndexSoulBondDefender)
        {
            //创建修行请求
            NRequest.BecomeStart(playerids, team_response.TeamId);
        }
        else if (playerteam >= PlayerTeamIndex.PlayerTeamIndexNewcomerDefender &&
            playerteam <= PlayerTeamIndex.PlayerTeamIndexAbyssalCaveDefender)
        {
            //创建培养日请求
            NRequest.PracticeLevelStart(playerids, team_response.TeamId, playerteam);
        }
        else if (playerteam == PlayerTeamIndex.PlayerTeamIndexGodRoads)
        {
            //创建讨诸神之战
            NRequest.GodRoadStart(playerids, team_response.TeamId, playerteam);
        }
        else if (playerteam == PlayerTeamIndex.PlayerTeamIndexCloister)
        {
            NRequest.CloisterStart(playerids, team_response.TeamId, playerteam);
        }
    }
    /// <summary>
    /// Adds or subtracts the card's FightNum, original HP and current HP to the running totals. The
    /// current HP comes from the Hp entry chosen as in SetPowerAndBlood. Removing a card therefore
    /// undoes its earlier addition as long as its data has not changed. The blood label shows
    /// 'remaining / max' while the blood panel is active, and only the maximum otherwise.
    /// </summary>
    public void SetPowerOrBlood(OwnedCardInfo cardInfo, bool isAdd)
    {
        int cardPower = cardInfo.FightNum;
        int cardBlooed = NActorHero.FakeHeroOrigHP(cardInfo);
        int index = 0;
        if (playerteam == PlayerTeamIndex.PlayerTeamIndexAltarDefender)
        {
            index = 0;
        }
        else
        {
            index = 1;
        }
        float curBlood = NActorHero.FakeHeroHP(cardInfo, cardInfo.OwnedCardInfoHpMpList[index].Hp);
        if (isAdd)
        {
            _allPower += cardPower;
            _maxBlood += cardBlooed;
            _leftBlood += curBlood;
        }
        else
        {
            _allPower -= cardPower;
            _maxBlood -= cardBlooed;
            _leftBlood -= curBlood;
        }
        AllActorPower.text = string.Format("{0}", _allPower);
        if (bloodObj.activeSelf)
        {
            MaxActorBlood.text = string.Format("{0} / {1}", _leftBlood, _maxBlood);
        }
        else
        {
            MaxActorBlood.text = string.Format("{0}", _maxBlood);
        }
    }
    /// <summary>
    /// Runs only in the two blood modes, and a zero maximum resets both widgets to 0 instead of
    /// dividing by it. Otherwise the percent is the remaining-to-maximum ratio, truncated and
    /// clamped to 0..100: 750 of 1000 gives 75. isopen sets initial values; otherwise it sets
    /// targets and shows the track so the change animates.
    /// </summary>
    public void SetSlider(bool isopen = false)
    {
        if (!isneedBloodSlider)
        {
            return;
        }
        if (_maxBlood == 0)
        {
            bloodProgress.InitNumber = 0;
            sliderTrack.ResetBloodValue = 0;
            return;
        }
        float expectBlood = (float)_leftBlood / _maxBlood;
        int per = (int)(expectBlood * 100);
        per = Math.Min(100, per);
        per = Math.Max(0, per);
        if (isopen)
        {
            bloodProgress.InitNumber = per;
            sliderTrack.ResetBloodValue = expectBlood;
        }
        else
        {
            bloodProgress.TargetNumber = per;
            sliderTrack.CurBloodValue = expectBlood;
            sliderTrack.isshow = true;
        }
    }

    /// <summary>
    /// Both labels show only the plain number until SetPowerOrBlood writes the
    /// remaining-over-maximum form.
    /// </summary>
    public void PowerAndBloodInit()
    {
        _allPower = 0;
        _maxBlood = 0;
        _leftBlood = 0;
        AllActorPower.text = string.Format("{0}", _allPower);
        MaxActorBlood.text = string.Format("{0}", _maxBlood);
    }

    /// <summary>
    /// Shows a two-button dialog with the card's PayGold cost, then requests the hire under the
    /// DemonTower index for AltarDefender and the GodRoad index otherwise, so the initial Mainline
    /// value is always replaced. On success it re-reads the mercenary state, rebuilds the icon list
    /// and switches to tab 4. It also raises the limit by one, capped at 4 as AddSelectCount does,
    /// and refreshes the go button.
    /// </summary>
    public void EmployMercenary(OwnedCardInfo info)
    {
        GuildMercenaryIndex teamid = GuildMercenaryIndex.GuildMercenaryIndexMainline;
        if (playerteam == PlayerTeamIndex.PlayerTeamIndexAltarDefender)
        {
            teamid = GuildMercenaryIndex.GuildMercenaryIndexDemonTower;
        }
        else
        {
            teamid = GuildMercenaryIndex.GuildMercenaryIndexGodRoad;
        }
        string info1 = NManagerLanguage.TextByKeyAndValue(2166, info.PayGold);
        string desc = NManagerLanguage.TextByKeyAndValue(2165);
        string btn = NManagerLanguage.TextByKeyAndValue(4);
        NContainerLobby.Instance.CreateCustomInfo(info1, desc, btn, EMessageType.EMT_TWOBTN,
            () =>
            {
                NRequest.RequestEmployMercenary(info.Id, (int)info.UserId, teamid, () =>
                {
                    CheckMercenary();
                    widgetActorIcon.InitItem();
                    widgetActorIcon.ChangTab(4);
                    canSelectCount++;
                    canSelectCount = Math.Min(4, canSelectCount);
                    CheckGotoBtn();
                });
            }, null
            );
    }
    /// <summary>
    /// buytime starts as the number of resets already bought, which prices the next one. It then
    /// becomes the resets left under the VIP allowance: an allowance of 3 with 1 bought leaves 2.
    /// With none left a tip is shown; otherwise a confirmation leads to the purchase request, and
    /// on success CheckFreeze refreshes the remaining count and the reset button.
    /// </summary>
    public void BuyResetFreezeCount()
    {
        var buytime = NGlobal.MGame.CloisterPackage.GetFreezeActorBuyTime();
        var cost = NGlobal.MGame.SysPurchaseCost(14, buytime);
        var maxCount = NGlobal.SysConfig.GetIntConfigValue("cloisterActorMaxCount");
        var viplevel = NGlobal.MGame.Vip.VipLevel;
        var func = NGlobal.VipFunctionList.VipFunction(viplevel, 22);
        var resetcount = func.Count1;
        buytime = resetcount - buytime;

        if (buytime <= 0)
        {
            //无可重置次数
            var tip = NManagerLanguage.TextByKeyAndValue("cloister_no_reset_call");
            NContainerLobby.Instance.OpenTips(tip);
            return;
        }

        var text = NManagerLanguage.TextByKeyAndValue("cloister_reset_call", cost, maxCount, buytime);
        NContainerLobby.Instance.CreateInfo(text, EMessageType.EMT_TWOBTN,
            () =>
            {
                NRequest.RequestCloisterFreezeActorBuyTime(() =>
                {
                    var tip = NManagerLanguage.TextByKeyAndValue("cloister_reset_call_success");
                    NContainerLobby.Instance.OpenTips(tip);

                    CheckFreeze();
                });
            },
            null);
    }
}
