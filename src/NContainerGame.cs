using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// The battle scene. It builds the battlefield (the prefab Level/BattleField: field managers,
/// camera, teams' roots) and the battle's views, loads the level named by the scene data (a
/// LevelSceneData) while the loading view shows its progress, and then serves the battle: the HUD
/// (health, turns, combos, drops, boss), the stage banners, the menu, the guide moments and the
/// conversions between screen, UI and world points.
/// </summary>
public class NContainerGame : NViewContainerBase
{
    private const string FieldPrefab = "Level/BattleField";
    private const string ViewPath = "UI/Game/";
    // UI units a flying coin crosses per second.
    private const float GoldFlySpeed = 2.0f;
    // GameTurnState values.
    private const int TurnNone = 0;
    private const int TurnMe = 1;
    private const int TurnEnemy = 2;

    public Camera m_pUICam;
    public NFakeGesture fakeGesture;
    public NUIPanelBoss panelBoss;
    public NUIInputControl inputControl;
    public int selfPlayerIndex = -1;
    public bool isdrop;
    public int hitAllNumber;
    public Queue<NBloodItem> bloodQueue = new Queue<NBloodItem>();
    public Queue<NGoldItem> goldQueue = new Queue<NGoldItem>();
    public Queue<NNumItem> numObjQueue = new Queue<NNumItem>();
    public Queue<UITexture> skillObjQueue = new Queue<UITexture>();

    private NUIPlayerControl m_pPlayerControl;
    private NUIGameUIPanel m_pGameUIPanel;
    private NUIStageType m_pStageType;
    private NUIPanelCombo m_pPanelCombo;
    private NUIDropReward m_pDropReward;
    private NUIPVPBlood m_pPVPBlood;
    private NUIBarrage m_pBarrage;
    private NUIBarrageSelect m_pBarrageSelect;
    private UIPanel m_pRootPanel;

    private int m_iRoundLimit;
    private int m_iCurrentRound;
    private int m_iGameRound;
    private int m_iGamePhase;
    private int m_iGameTurnStartCount;
    private int m_iGameTurnState = TurnNone;
    private bool m_bGamePlayMe;
    private bool m_bGameEnd;
    private bool m_bGameResult;
    private bool m_bGameFSkill;
    private bool m_bGameWeakPoint;
    private int m_iGameDiffType;
    private float m_fSelfBlood = 1.0f;
    private float m_fOtherBlood = 1.0f;

    // A guide moment held while an in-game intro opened at it is on.
    private InfoDelegate m_pGuideCallback;
    private bool m_bIntroOpened;
    private Dictionary<int, int> m_pIntroRounds = new Dictionary<int, int>();

    public static NContainerGame Instance
    {
        get { return _instance as NContainerGame; }
    }

    public NUIPlayerControl playerControl
    {
        get { return m_pPlayerControl; }
    }

    /// <summary>
    /// Both teams are heroes: the other team has its own bar (UIPVPBlood).
    /// </summary>
    private bool IsPVP
    {
        get { return (NGlobal.MBattleField.BattleFieldState.GameType & EGameType.EGT_PVP) > 0; }
    }

    #region 回合与引导状态
    /// <summary>
    /// Rounds within which the level is cleared with three stars (the map's fastClean).
    /// </summary>
    public int RoundLimit
    {
        get { return m_iRoundLimit; }
        set { m_iRoundLimit = value; }
    }

    /// <summary>
    /// Rounds played in boss phases so far.
    /// </summary>
    public int CurrentRound
    {
        get { return m_iCurrentRound; }
        set { m_iCurrentRound = value; }
    }

    public bool IsBossPhase
    {
        get
        {
            if (NGlobal.MPhase == null || NGlobal.MPhase.PhaseInfo == null)
            {
                return false;
            }
            EPhaseType eType = NGlobal.MPhase.CurPhaseType;
            return eType == EPhaseType.EPT_BossWarmUp || eType == EPhaseType.EPT_BossFinal;
        }
    }

    /// <summary>
    /// The player's turns in the level.
    /// </summary>
    public int GameRound
    {
        get { return m_iGameRound; }
        set { m_iGameRound = value; }
    }

    /// <summary>
    /// Number of the phase on (1 for the first).
    /// </summary>
    public int GamePhase
    {
        get { return m_iGamePhase; }
        set { m_iGamePhase = value; }
    }

    /// <summary>
    /// The player's turns in the phase on.
    /// </summary>
    public int GameTurnStartCount
    {
        get { return m_iGameTurnStartCount; }
        set { m_iGameTurnStartCount = value; }
    }

    /// <summary>
    /// Whose turn: 0 none, 1 the player's, 2 the enemy's.
    /// </summary>
    public int GameTurnState
    {
        get { return m_iGameTurnState; }
        set { m_iGameTurnState = value; }
    }

    /// <summary>
    /// True while the player may shoot.
    /// </summary>
    public bool GamePlayMe
    {
        get { return m_bGamePlayMe; }
    }

    public bool GameEnd
    {
        get { return m_bGameEnd; }
        set { m_bGameEnd = value; }
    }

    public bool GameResult
    {
        get { return m_bGameResult; }
        set { m_bGameResult = value; }
    }

    public bool GameFSkill
    {
        get { return m_bGameFSkill; }
        set { m_bGameFSkill = value; }
    }

    public bool GameWeakPoint
    {
        get { return m_bGameWeakPoint; }
        set { m_bGameWeakPoint = value; }
    }

    /// <summary>
    /// Kind of the last collision with an enemy.
    /// </summary>
    public int GameDiffType
    {
        get { return m_iGameDiffType; }
        set { m_iGameDiffType = value; }
    }
    #endregion

    protected override void Awake()
    {
        base.Awake();
        m_pRootPanel = GetComponent<UIPanel>();
        if (m_pRootPanel == null)
        {
            m_pRootPanel = gameObject.AddComponent<UIPanel>();
        }
        if (m_pUICam == null)
        {
            GameObject pCam = new GameObject("UICamera");
            pCam.transform.parent = transform;
            m_pUICam = pCam.AddComponent<Camera>();
        }
        if (fakeGesture == null)
        {
            fakeGesture = gameObject.AddComponent<NFakeGesture>();
        }

        GameObject pFieldPrefab = NManagerResources2.Load<GameObject>(FieldPrefab);
        GameObject pField = Instantiate(pFieldPrefab) as GameObject;
        pField.name = pFieldPrefab.name;

        m_pGameUIPanel = RegisterView<NUIGameUIPanel>("UIGameUIPanel");
        m_pDropReward = RegisterView<NUIDropReward>("UIDropReward");
        m_pPanelCombo = RegisterView<NUIPanelCombo>("UIPanelCombo");
        m_pStageType = RegisterView<NUIStageType>("UIStageType");
        inputControl = RegisterView<NUIInputControl>("UIInputControl");
        m_pPlayerControl = RegisterView<NUIPlayerControl>("UIPlayerControl");
        m_pPVPBlood = RegisterView<NUIPVPBlood>("UIPVPBlood");
        panelBoss = RegisterView<NUIPanelBoss>("UIPanelBoss");
        m_pBarrage = RegisterView<NUIBarrage>("UIBarrage", 100);
        m_pBarrageSelect = RegisterView<NUIBarrageSelect>("UIBarrageSelect", 100);
        RegisterView<NUIGameMenu>("UIGameMenu", 200);
        RegisterView<NUIResultPanel>("UIWin", 300);
        RegisterView<NUIResultPanel>("UILose", 300);
        RegisterView<NUIAnylizeData>("UIAnylizeData", 400);
        RegisterView<NUIVideoResult>("UIVideoResult", 400);
    }

    /// <summary>
    /// Loads the level of the scene data behind the loading view: the battlefield bakes the teams
    /// and the scenery is put together; the loading view then starts the level
    /// (NManagerBattleField.BeginLevel).
    /// </summary>
    protected override void Start()
    {
        base.Start();
        NIntent pIntent = new NIntent();
        pIntent.Push("LoadingLobby", false);
        pIntent.Push("LoadingType", 1);
        OpenLoading(pIntent);

        m_iCurrentRound = 0;
        LevelSceneData pData = NGlobal.MScene.CurrentSceneData<LevelSceneData>("sceneData");
        NGlobal.MBattleField.LoadLevel(pData);
        NMapInfo pMapInfo = NGlobal.MapInfoList[NGlobal.MGame.SelectLevelID];
        StartCoroutine(NGlobal.SceneAssemble.Assemble(NGlobal.MBattleField.m_pSMRT, pMapInfo != null ? pMapInfo.LevelSceneID : 0));
    }

    /// <summary>
    /// The level is loaded: the loading view goes and the battle's HUD comes.
    /// </summary>
    public void OpenGameUI()
    {
        CloseLoading();
        OverLayerView("UIGameUIPanel", new NIntent());
        OverLayerView("UIDropReward", new NIntent());
        OverLayerView("UIPanelCombo", new NIntent());
        OverLayerView("UIStageType", new NIntent());
        OverLayerView("UIInputControl", new NIntent());
        if (IsPVP)
        {
            OverLayerView("UIPVPBlood", new NIntent());
        }
        NIntent pIntent = new NIntent();
        if (NGlobal.MBattleField.LevelSceneData.gameType == EGameType.EGT_MPVE)
        {
            pIntent.Push("realChatRoomId", NGlobal.MGame.MPVEPackage.RealChatRoomId);
        }
        OverLayerView("UIPlayerControl", pIntent);
    }

    public override void GameSocketCloseLocalPush(string name, NRpcParams results)
    {
        CreateInfo(NExtension.CNFormat("online_error_neterror"), EMessageType.EMT_ONEBTN, delegate()
        {
            NGlobal.MBattleField.QuitLevel(EBattleRes.EBR_Lose);
        });
    }

    #region 关卡
    public bool IsBossLevel()
    {
        return NGlobal.MBattleField.BattleFieldState.BossPhase > 0;
    }

    public bool Is3Star()
    {
        return m_bGameResult && m_iCurrentRound <= m_iRoundLimit;
    }

    /// <summary>
    /// Banners of the stage, the result views and the boss panel.
    /// </summary>
    public void ChangeStageState(EStageState eState)
    {
        switch (eState)
        {
            case EStageState.ESS_Win:
                m_bGameEnd = true;
                OverLayerView("UIWin");
                break;
            case EStageState.ESS_Lose:
                m_bGameEnd = true;
                OverLayerView("UILose");
                break;
            case EStageState.ESS_Quit:
            case EStageState.ESS_End:
                m_bGameEnd = true;
                break;
            case EStageState.ESS_BossUI:
                panelBoss.Spawn();
                break;
            default:
                m_pStageType.SetActiveByStage(eState);
                break;
        }
    }

    /// <summary>
    /// Pauses the battle under the menu ("Menu": true) or offers give up and retry after a defeat.
    /// </summary>
    public void OpenMenu(NIntent pIntent)
    {
        NGlobal.MBattleField.ControlState |= EControlState.ECS_Pause;
        NGlobal.MAudio.BGMVolume(NGlobal.ParameterInfo.BGMPauseVolume);
        OverLayerView("UIGameMenu", pIntent);
    }

    /// <summary>
    /// The menu may lie under the result view that its choice opened.
    /// </summary>
    public void CloseMenu()
    {
        NViewBase pMenu = ViewByName("UIGameMenu");
        if (pMenu == null || !pMenu.Active)
        {
            return;
        }
        if (TopViewName() == "UIGameMenu")
        {
            BackView();
        }
        else
        {
            pMenu.ClosePanel();
        }
    }

    /// <summary>
    /// Health and skill charge of each actor, "id,health,charge;" per actor: the heroes by card
    /// id, the monsters by instance id. Health and charge are ratios of the full values.
    /// </summary>
    public void CheckHpMp(EBattleRes eBR, out string sAttackHpMp, out string sDefenceHpMp)
    {
        sAttackHpMp = HpMp(NGlobal.MPhase.ActorGroup.AttackList);
        sDefenceHpMp = HpMp(NGlobal.MPhase.ActorGroup.DefenceList);
    }

    #endregion

    #region HUD
    public UIPanel GetRootPanel()
    {
        return m_pRootPanel;
    }

    /// <summary>
    /// A side's health: bSelf for the local player's side.
    /// </summary>
    public void BloodUpdate(float fCurHP, float fSumHP, bool bSelf)
    {
        float fRatio = fSumHP > 0.0f ? fCurHP / fSumHP : 0.0f;
        string sText = string.Format("{0}/{1}", Mathf.CeilToInt(fCurHP), Mathf.CeilToInt(fSumHP));
        if (bSelf)
        {
            m_fSelfBlood = fRatio;
            m_pPlayerControl.trackslider.CurBloodValue = fRatio;
            m_pPlayerControl.m_pBloodLabel.text = sText;
        }
        else
        {
            m_fOtherBlood = fRatio;
            m_pPVPBlood.trackslider.CurBloodValue = fRatio;
            m_pPVPBlood.m_pBloodLabel.text = sText;
        }
    }

    /// <summary>
    /// Shows the health bars at their values at once.
    /// </summary>
    public void BloodShow()
    {
        m_pPlayerControl.trackslider.ResetBloodValue = m_fSelfBlood;
        m_pPlayerControl.trackslider.isshow = true;
        if (IsPVP)
        {
            m_pPVPBlood.trackslider.ResetBloodValue = m_fOtherBlood;
            m_pPVPBlood.trackslider.isshow = true;
        }
    }

    public void PassPhaseShow()
    {
        GameObject pParticle = m_pPlayerControl.passPhaseParticle.gameObject;
        pParticle.SetActive(false);
        pParticle.SetActive(true);
    }

    /// <summary>
    /// Called at each attack turn with the boss rounds played before it.
    /// </summary>
    public void UpdateTurn(int iBossTurnCount)
    {
        if (!IsBossPhase)
        {
            return;
        }
        m_iCurrentRound = iBossTurnCount + 1;
        m_pPlayerControl.SetRankNum(m_iRoundLimit - iBossTurnCount, Color.green);
    }

    public NBloodItem GetBlood()
    {
        return bloodQueue.Count > 0 ? bloodQueue.Dequeue() : m_pGameUIPanel.CreateBloodItem();
    }

    public UITexture GetSkillObj()
    {
        return skillObjQueue.Count > 0 ? skillObjQueue.Dequeue() : m_pGameUIPanel.CreateSkillItem();
    }

    public NGoldItem GetGold()
    {
        return goldQueue.Count > 0 ? goldQueue.Dequeue() : m_pGameUIPanel.CreateGoldItem();
    }

    public NNumItem GetHitNum()
    {
        return numObjQueue.Count > 0 ? numObjQueue.Dequeue() : m_pGameUIPanel.CreateHitNumObj();
    }

    public void RecoverBlood(NBloodItem pItem)
    {
        pItem.gameObject.SetActive(false);
        bloodQueue.Enqueue(pItem);
    }

    public void RecoverHitNum(NNumItem pItem)
    {
        pItem.gameObject.SetActive(false);
        numObjQueue.Enqueue(pItem);
    }

    public void RecoverGold(NGoldItem pItem)
    {
        pItem.gameObject.SetActive(false);
        goldQueue.Enqueue(pItem);
    }

    /// <summary>
    /// A coin flies from a UI point to the gold counter, which counts it on arrival.
    /// </summary>
    public void MoveGoldIcon(Vector3 vSrcPos, int iGold, Vector3 vLocalScale)
    {
        m_pGameUIPanel.MoveTrailGoldItem(vSrcPos, m_pDropReward.goldNumber.transform.position, vLocalScale, GoldFlySpeed, iGold);
    }

    public void AddDrop(int iGold, int iItem)
    {
        m_pDropReward.AddGold(iGold);
        m_pDropReward.AddItem(iItem);
    }

    public NUITreasure FindTreasureUI()
    {
        return m_pDropReward.FindTreasure();
    }

    public void TurnShowPhaseLabel(int iCount, int iAllCount)
    {
        m_pDropReward.SetPhaseLabel(iCount, iAllCount);
    }

    public void AddCombo()
    {
        m_pPanelCombo.SetCombo(1);
    }

    public void HideCombo()
    {
        m_pPanelCombo.SetActive(false);
    }

    public void InitTurn()
    {
        m_pPanelCombo.InitTurn();
    }

    public void UpdateTurnCount(int iTurnCount)
    {
        m_pPanelCombo.UpdateTurnCount(iTurnCount);
    }

    public void InitPVPTimer(float fTime)
    {
        m_pPanelCombo.InitPvpTimer((int)fTime);
    }

    public void ShowPVPTimerLabel(float fTime)
    {
        m_pPanelCombo.SetPvpTimer((int)fTime);
    }

    /// <summary>
    /// Marks the hero whose turn begins, on the local player's bar (bSelf) or the other team's.
    /// </summary>
    public void BeginTurn(int iIndex, bool bSelf)
    {
        if (bSelf)
        {
            m_pPlayerControl.ChangeCurrentIndex(iIndex);
        }
        else
        {
            m_pPVPBlood.ChangeCurrentIndex(iIndex);
        }
    }

    public void ResetTurn()
    {
        m_pPlayerControl.CloseCurrentIndex();
        if (IsPVP)
        {
            m_pPVPBlood.CloseCurrentIndex();
        }
    }

    public void SetHeroAttack(int iIndex, float fCD, bool bSelf)
    {
        if (bSelf)
        {
            m_pPlayerControl.ChangeHeroAttack(iIndex, fCD);
        }
        else
        {
            m_pPVPBlood.ChangeHeroAttack(iIndex, fCD);
        }
    }

    public void SetHeroASkill(int iIndex)
    {
        m_pPlayerControl.SetHeroASkill(iIndex);
    }

    public void SyncUseSkill(int iIndex, bool bSelf)
    {
        if (bSelf)
        {
            m_pPlayerControl.SyncUseSkill(iIndex);
        }
        else
        {
            m_pPVPBlood.SyncUseSkill(iIndex);
        }
    }

    public int CurrentActorId()
    {
        return m_pPlayerControl.CurrentActorId();
    }

    public bool ActorSkillCdEmpty(int iActorID)
    {
        return m_pPlayerControl.ActorSkillCdEmpty(iActorID);
    }

    public void SetBarrage(bool bShow)
    {
        if (bShow)
        {
            m_pBarrage.OpenPanel(new NIntent());
        }
        else
        {
            m_pBarrage.ClosePanel();
        }
    }

    public void SetBarrageSelect(bool bShow)
    {
        if (bShow)
        {
            m_pBarrageSelect.OpenPanel(new NIntent());
        }
        else
        {
            m_pBarrageSelect.ClosePanel();
        }
    }

    public void SetBarrageText(int iIndex, int iKey)
    {
        m_pBarrage.AddText(iIndex, iKey);
    }

    public void SetBarrageBtnState()
    {
        m_pPlayerControl.SetBarrageButtonState();
    }
    #endregion

    #region 坐标
    public Vector3 ScreenToNGUIPoint(Vector3 vScreenPos)
    {
        return m_pUICam.ScreenToWorldPoint(vScreenPos);
    }

    public Vector3 NGUIToScreenPoint(Vector3 vPos)
    {
        return WorldToScreen(m_pUICam, vPos);
    }

    public Vector3 WorldToNGUIPoint(Vector3 vWorldPos)
    {
        Vector3 vScreen = WorldToScreen(Camera.main, vWorldPos);
        vScreen.z = 0.0f;
        return m_pUICam.ScreenToWorldPoint(vScreen);
    }

    public Vector3 NGUIPointToWorld(Vector3 vPos)
    {
        Vector3 vScreen = WorldToScreen(m_pUICam, vPos);
        vScreen.z = 0.0f;
        return Camera.main.ScreenToWorldPoint(vScreen);
    }

    /// <summary>
    /// The screen point of a world point for a camera, the inverse of its ScreenToWorldPoint: the
    /// camera's screen axes are read from three of its points.
    /// </summary>
    private static Vector3 WorldToScreen(Camera pCamera, Vector3 vWorldPos)
    {
        float fHalfWidth = Screen.width / 2.0f;
        float fHalfHeight = Screen.height / 2.0f;
        Vector3 vCenter = pCamera.ScreenToWorldPoint(new Vector3(fHalfWidth, fHalfHeight, 0.0f));
        Vector3 vAxisX = pCamera.ScreenToWorldPoint(new Vector3(fHalfWidth + 1.0f, fHalfHeight, 0.0f)) - vCenter;
        Vector3 vAxisY = pCamera.ScreenToWorldPoint(new Vector3(fHalfWidth, fHalfHeight + 1.0f, 0.0f)) - vCenter;
        Vector3 vDelta = vWorldPos - vCenter;
        return new Vector3(
            fHalfWidth + Vector3.Dot(vDelta, vAxisX) / vAxisX.sqrMagnitude,
            fHalfHeight + Vector3.Dot(vDelta, vAxisY) / vAxisY.sqrMagnitude,
            0.0f);
    }
    #endregion

    #region 引导
    /// <summary>
    /// The game round at which an intro step opened; -1 when it did not.
    /// </summary>
    public int IntroRound(int iIntroID)
    {
        int iRound;
        return m_pIntroRounds.TryGetValue(iIntroID, out iRound) ? iRound : -1;
    }

    public void SetIntroRound(int iIntroID)
    {
        m_pIntroRounds[iIntroID] = m_iGameRound;
        m_bIntroOpened = true;
    }

    /// <summary>
    /// The guide step of the held moment is done: the battle goes on.
    /// </summary>
    public void CompleteIntro()
    {
        InfoDelegate pCallback = m_pGuideCallback;
        m_pGuideCallback = null;
        if (pCallback != null)
        {
            pCallback();
        }
    }

    public void UIGuideGameStart(InfoDelegate pCallback)
    {
        m_bGameEnd = false;
        m_iGameRound = 0;
        m_iGamePhase = 0;
        m_iGameTurnState = TurnNone;
        Guide(pCallback);
    }

    public void UIPhaseStart(InfoDelegate pCallback)
    {
        m_iGamePhase = NGlobal.MBattleField.ActivePhaseIndex + 1;
        m_iGameTurnStartCount = 0;
        TurnShowPhaseLabel(m_iGamePhase, NGlobal.MBattleField.BattleFieldState.SysPhaseInfos.Length);
        Guide(pCallback);
    }

    public void UIPhaseEnd(InfoDelegate pCallback)
    {
        Guide(pCallback);
    }

    public void UIGuideTurnMe(InfoDelegate pCallback)
    {
        m_iGameTurnState = TurnMe;
        m_iGameRound++;
        m_iGameTurnStartCount++;
        Guide(pCallback);
    }

    public void UIGuideTurnEnemy(InfoDelegate pCallback)
    {
        m_iGameTurnState = TurnEnemy;
        m_bGamePlayMe = false;
        Guide(pCallback);
    }

    public void UIGuildPlayMe(InfoDelegate pCallback)
    {
        m_bGamePlayMe = true;
        Guide(pCallback);
    }

    public void UIAttackStart(InfoDelegate pCallback)
    {
        m_bGamePlayMe = false;
        Guide(pCallback);
    }

    public void UIGuideGameEnd(InfoDelegate pCallback)
    {
        m_bGameEnd = true;
        m_bGamePlayMe = false;
        m_iGameTurnState = TurnNone;
        Guide(pCallback);
    }

    public void UIFSkillState(bool bFSkill)
    {
        m_bGameFSkill = bFSkill;
        Guide(null);
    }

    public void UIGuideCollideSame(InfoDelegate pCallback)
    {
        Guide(pCallback);
    }

    public void UIGuideCollideDiff(InfoDelegate pCallback, int iDiffType)
    {
        m_iGameDiffType = iDiffType;
        Guide(pCallback);
    }

    public void UIGuideCollideWeakPoint(InfoDelegate pCallback)
    {
        m_bGameWeakPoint = true;
        Guide(pCallback);
    }

    public void UIGuideDropTreasure()
    {
        isdrop = true;
        Guide(null);
    }

    public void FakeGuestureOnPress(Vector2 vScreenPos)
    {
        fakeGesture.OnPress(vScreenPos);
    }

    public void FakeGuestureOnDir(Vector2 vDir)
    {
        fakeGesture.OnDir(vDir);
    }

    public bool FakeGuestureOnRelease()
    {
        return fakeGesture.OnRelease();
    }

    /// <summary>
    /// A guide moment: the in-game intros whose conditions now hold open; while one is on, the
    /// battle waits for it (CompleteIntro, or the intro closing), else it goes on at once.
    /// </summary>
    private void Guide(InfoDelegate pCallback)
    {
        m_bIntroOpened = false;
        NGlobal.MIntro.TriggerInGameIntro();
        if (pCallback == null)
        {
            return;
        }
        if (m_bIntroOpened && NGlobal.MIntro.HasInGameIntro())
        {
            m_pGuideCallback = pCallback;
        }
        else
        {
            pCallback();
        }
    }
    #endregion

    void Update()
    {
        if (m_pGuideCallback != null && !NGlobal.MIntro.HasInGameIntro())
        {
            CompleteIntro();
        }
    }

    /// <summary>
    /// Makes the view of UI/Game/{name}; the HUD lies at depth 0, what opens over it higher.
    /// </summary>
    private T RegisterView<T>(string sName, int iDepth = 0) where T : Component
    {
        GameObject pView = RegisterViewBaseByPerfabPath(ViewPath + sName, Vector3.zero, iDepth, EViewAnchorSide.EAS_CENTER);
        return pView != null ? pView.GetComponent<T>() : null;
    }

    private static string HpMp(List<NActor> pActors)
    {
        StringBuilder pText = new StringBuilder();
        foreach (NActor pActor in pActors)
        {
            if (pActor.ActorInfo.ID == NConstValue.EmptyActorID)
            {
                continue;
            }
            NActorHero pHero = pActor as NActorHero;
            string sID = pActor.InstanceID;
            float fCharge = 0.0f;
            if (pHero != null)
            {
                // A hero's instance id ends with its card id.
                string[] pIDs = NUtils.ParseStringValue(sID);
                sID = pIDs[pIDs.Length - 1];
                fCharge = pHero.AngerValue;
            }
            float fHP = pActor.OrigHP > 0 ? Mathf.Clamp01(pActor.HP / pActor.OrigHP) : 0.0f;
            pText.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2};", sID, fHP, fCharge);
        }
        return pText.ToString();
    }
}
