/*
 * Runs the lobby scene's view container. Awake registers every lobby panel prefab under a name and
 * fills three name lists; RunView reads those lists to raise or lower the UILobbyPlayer and
 * UILobbyMenu bars whenever another panel comes to the top. Start builds the function-unlock map
 * before any panel opens, because the overridden OverLayerView and ReplaceView check that map and
 * refuse locked panels. Start also loads the background music, registers a server push and the
 * overnight timer, and sets up chat. The rest of the file covers the flow after a level ends,
 * purchase dialogs, music volume, and a pool of 3D actor models kept in listActors.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using com.norbelio.common.proto.client;

public class NContainerLobby : NViewContainerBase {
    /// <summary>
    /// Lua view registered at depth 5000 in Awake; OpenCommonDescTips and CloseCommonDescTips call
    /// its Lua OnOpen and OnClose functions, so they need Awake to have run.
    /// </summary>
    private NLuaViewBase m_commonDescTips;
    /// <summary>
    /// Set only in Start when chat is enabled, so it stays null in a lobby without chat.
    /// </summary>
    private NLuaViewBase m_chatUI;
    /// <summary>
    /// Set to true at the end of EventLoadingFinish and never cleared in this class.
    /// </summary>
    private bool m_loadFinish = false;
    /// <summary>
    /// File name only; Start joins it to NConstValue.AudioBGM with a slash to build the clip path.
    /// </summary>
    public string musicSourceName;
    /// <summary>
    /// Start loads a clip into it only when it is assigned; SettingSound and the volume methods
    /// below drive it directly.
    /// </summary>
    public AudioSource musicSource;
    /// <summary>
    /// Maps a panel name to the function type that must be unlocked before it opens and to the tip
    /// id shown when it is not; built in Start and read by CheckIsOpen.
    /// </summary>
    private Dictionary<string, SFunctionOpenObject> m_functionOpenMap;
    /// <summary>
    /// RunView raises UILobbyPlayer to depth 50 when the top panel's name is in this list.
    /// </summary>
    private List<string> listPlayer = new List<string>();
    /// <summary>
    /// RunView leaves both bar depths unchanged when the top panel's name is in this list, so the
    /// bars keep whatever depth the previous top panel gave them.
    /// </summary>
    private List<string> listNoMove = new List<string>();
    /// <summary>
    /// RunView raises UILobbyMenu to depth 50 when the top panel's name is in this list, unless
    /// OldViewHaveDirect says otherwise.
    /// </summary>
    private List<string> listMenu = new List<string>();

    /// <summary>
    /// The base container keeps one shared _instance; the `as` cast yields null when that instance
    /// is some other container type.
    /// </summary>
    public static NContainerLobby Instance {
        get { return _instance as NContainerLobby; }
    }

    public bool LoadFinish {
        get { return m_loadFinish; }
    }

    public bool QualityOrStarStatus {
        get;
        set;
    }

    /// <summary>
    /// Runs the base Awake first, then registers every panel. A registered name has to exist before
    /// Start or any other code opens the panel by that name.
    /// </summary>
    protected override void Awake() {
        base.Awake();
        // Resets Unity's global time scale to normal speed, so code driven by Time.deltaTime, such
        // as the music fades below, advances at the normal rate.
        Time.timeScale = 1f;
        // These four calls use the overload that takes no name. The rest of the file still refers
        // to them as UILobbyPlayer, UILobbyMenu, UILobbyMap and UIProfit.
        RegisterViewBaseByPerfabPath(
            "UI/Lobby/UILobbyPlayer", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UI/Lobby/UILobbyMenu", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UI/Lobby/UILobbyMap", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UI/Lobby/UIProfit", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        // Only this registration keeps the returned object, because the tips view is later driven
        // through Lua calls on its NLuaViewBase component and not opened by name. Its depth is
        // 5000, where almost every other panel uses 0.
        var obj = RegisterViewBaseByPerfabPath(
            "UI/Lobby/Lua/UILuaCommonDescTips", Vector3.zero, 5000,
            EViewAnchorSide.EAS_CENTER);
        m_commonDescTips = obj.GetComponent<NLuaViewBase>();
        // From here each call passes a view name first and a prefab path second. The name is the
        // key that ReplaceView, OverLayerView, ViewByName and the three lists below match against.
        RegisterViewBaseByPerfabPath(
            "UIStuffPackage", "UI/Lobby/UIStuffPackage", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILevelMap", "UI/Lobby/UILevelMap", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILevelInfo", "UI/Lobby/UILevelInfo", new Vector3(0f, 0f, 0f), 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIPlayerLevelUp", "UI/Lobby/UIPlayerLevelUp", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIPlayerInfoPanel", "UI/Lobby/Lua/UIPlayerInfoPanel", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIAddExp", "UI/Lobby/UIAddExp", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIConsumePackage", "UI/Lobby/UIConsumePackage", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UICardPackage", "UI/Lobby/UICardPackage", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UICardInfo", "UI/Lobby/UICardInfo", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UICardDetail", "UI/Lobby/UICardDetail", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);

        RegisterViewBaseByPerfabPath(
            "UIOneEquipItem", "UI/Lobby/UIOneEquipItem", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UISoldPanel", "UI/Lobby/UISoldPanel", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIBuyExp", "UI/Lobby/UIBuyExp", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIDetailsinformation", "UI/Lobby/UIDetailsinformation", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIComposePanel", "UI/Lobby/UIComposePanel", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIEquipment", "UI/Lobby/UIEquipment", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UISelectActor", "UI/Lobby/UISelectActor", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIOnLineTeam", "UI/Lobby/UIOnLineTeam", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIOnLine", "UI/Lobby/UIOnLine", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIOnLineSelectRoom", "UI/Lobby/UIOnLineSelectRoom", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIMession", "UI/Lobby/UIMession", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIGetHeroWay", "UI/Lobby/UIGetHeroWay", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIRaidsPanel", "UI/Lobby/UIRaidsPanel", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UICardQualityUp", "UI/Lobby/UICardQualityUp", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIMailReceive", "UI/Lobby/UIMailReceive", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIGetNewActor", "UI/Lobby/UIGetNewActor", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILottoGame", "UI/Lobby/UILottoGame", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIBecomeLevel", "UI/Lobby/UIBecomeLevel", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIGetLottoAwards", "UI/Lobby/UIGetLottoAwards", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIPVPPanel", "UI/Lobby/UIPVPPanel", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIQualityUp", "UI/Lobby/UIQualityUp", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIStarUp", "UI/Lobby/UIStarUp", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIShop", "UI/Lobby/UIShop", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIBuyItemPanel", "UI/Lobby/UIBuyItemPanel", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UISellAllItemPanel", "UI/Lobby/UISellAllItemPanel", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIRMBChangeGold", "UI/Lobby/UIRMBChangeGold", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIRankingUp", "UI/Lobby/UIRankingUp", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UITrial", "UI/Lobby/UITrial", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIStarBoxPanel", "UI/Lobby/UIStarBoxPanel", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIPlayerSetting", "UI/Lobby/UIPlayerSetting", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UISignIn", "UI/Lobby/UISignIn", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIChangeIconBg", "UI/Lobby/UIChangeIconBg", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UICommonRule", "UI/Lobby/UICommonRule", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIServerList", "UI/Lobby/UIServerList", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIDifficultySelect", "UI/Lobby/UIDifficultySelect", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);

        // 基于Lua的界面
        RegisterViewBaseByPerfabPath(
            "UILuaVIPPanel", "UI/Lobby/Lua/UILuaVIPPanel", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaMail", "UI/Lobby/Lua/UILuaMail", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaRankingList", "UI/Lobby/Lua/UILuaRankingList", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaChangeIcon", "UI/Lobby/Lua/UILuaChangeIcon", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIGuildList", "UI/Lobby/Lua/UIGuildList", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaCloister", "UI/Lobby/Lua/UILuaCloister", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaCloisterInfo", "UI/Lobby/Lua/UILuaCloisterInfo", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaMainGuildMember", "UI/Lobby/Lua/UILuaMainGuildMember", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaGuildManager", "UI/Lobby/Lua/UILuaGuildManager", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaApplyGuid", "UI/Lobby/Lua/UILuaApplyGuid", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaGuildLog", "UI/Lobby/Lua/UILuaGuildLog", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaMemberManager", "UI/Lobby/Lua/UILuaMemberManager", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "MemberInfo", "UI/Lobby/Lua/MemberInfo", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaCreateGuild", "UI/Lobby/Lua/UILuaCreateGuild", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIGuildMercenary", "UI/Lobby/Lua/UIGuildMercenary", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIDonateGetRewards", "UI/Lobby/Lua/UIDonateGetRewards", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIDonateGetHealth", "UI/Lobby/Lua/UIDonateGetHealth", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIGuildMemberMail", "UI/Lobby/Lua/UIGuildMemberMail", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIEditNote", "UI/Lobby/Lua/UIEditNote", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIShowMercenaryCardinfo", "UI/Lobby/Lua/UIShowMercenaryCardinfo", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIMercenarySelectActor", "UI/Lobby/Lua/UIMercenarySelectActor", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIGetGoldMessageBox", "UI/Lobby/Lua/UIGetGoldMessageBox", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIRuneCheckup", "UI/Lobby/Lua/UIRuneCheckup", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaMainRune", "UI/Lobby/Lua/UILuaMainRune", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaRunePut", "UI/Lobby/Lua/UILuaRunePut", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaRuneInfo", "UI/Lobby/Lua/UILuaRuneInfo", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaRuneCover", "UI/Lobby/Lua/UILuaRuneCover", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaRuneUnlockTips", "UI/Lobby/Lua/UILuaRuneUnlockTips", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIGetCheckupResult", "UI/Lobby/Lua/UIGetCheckupResult", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaStrengthen", "UI/Lobby/Lua/UILuaStrengthen", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "KP_AllMember", "UI/Lobby/Lua/KP_AllMember", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIUnGainHeroInfo", "UI/Lobby/Lua/UIUnGainHeroInfo", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaCommonReward", "UI/Lobby/Lua/UILuaCommonReward", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaTalent", "UI/Lobby/Lua/UILuaTalent", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaTalentConditionInfo", "UI/Lobby/Lua/UILuaTalentConditionInfo", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaTalentAddPointInfo", "UI/Lobby/Lua/UILuaTalentAddPointInfo", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaTalentQualityUpInfo", "UI/Lobby/Lua/UILuaTalentQualityUpInfo", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UITalentPropDetail", "UI/Lobby/UITalentPropDetail", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaTalentUp", "UI/Lobby/Lua/UILuaTalentUp", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UICompetitionRankAwards", "UI/Lobby/Lua/UICompetitionRankAwards", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaAutoJungling", "UI/Lobby/Lua/UILuaAutoJungling", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIJunglingSelectActor", "UI/Lobby/Lua/UIJunglingSelectActor", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaOnLinePVP", "UI/Lobby/Lua/UILuaOnLinePVP", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaSelectActorPVP", "UI/Lobby/Lua/UILuaSelectActorPVP", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaLevelMapBoxShow", "UI/Lobby/Lua/UILuaLevelMapBoxShow", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIIntroHelper", "UI/Lobby/UIIntroHelper", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIPreviousFunction", "UI/Lobby/UIPreviousFunction", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaPata", "UI/Lobby/Lua/UILuaPata", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UISkipLayerDemonTower", "UI/Lobby/Lua/UISkipLayerDemonTower", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIDemonTowerRankAwards", "UI/Lobby/Lua/UIDemonTowerRankAwards", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaGodRoad", "UI/Lobby/Lua/UILuaGodRoad", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIFirstPurchases", "UI/Lobby/Lua/UIFirstPurchases", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIAddUpPutchaseGetHero", "UI/Lobby/Lua/UIAddUpPutchaseGetHero", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIFirstEnterEightDays", "UI/Lobby/Lua/UIFirstEnterEightDays", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIAllActivityPanel", "UI/Lobby/Lua/UIAllActivityPanel", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaDayPurchaseBoxShow", "UI/Lobby/Lua/UILuaDayPurchaseBoxShow", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIShowLottoAwards", "UI/Lobby/Lua/UIShowLottoAwards", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UICeremony", "UI/Lobby/UICeremony", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UICeremonyEndReward", "UI/Lobby/UICeremonyEndReward", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaWishingWell", "UI/Lobby/Lua/UILuaWishingWell", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UILuaAPVPSelectActor", "UI/Lobby/Lua/UILuaAPVPSelectActor", Vector3.zero, 0,
            EViewAnchorSide.EAS_CENTER);
        RegisterViewBaseByPerfabPath(
            "UIWorldTime", "UI/Lobby/UIWorldTime", Vector3.zero, 0, EViewAnchorSide.EAS_CENTER);
        // Lists are cleared before filling so a second Awake does not duplicate entries; matching
        // is by exact string through List.Contains, so a name here must equal the registered view
        // name character for character.
        listPlayer.Clear();
        listPlayer.Add("UILobbyMap");
        listPlayer.Add("PHomePage");
        listPlayer.Add("UICardPackage");
        listPlayer.Add("UIStuffPackage");
        listPlayer.Add("UIConsumePackage");
        listPlayer.Add("UIMession");
        listPlayer.Add("UIMessionDay");
        listPlayer.Add("UIOnLine");
        listPlayer.Add("UIPVPPanel");
        listPlayer.Add("UIShop");
        listPlayer.Add("UILevelInfo");
        listPlayer.Add("UIOnLineSelectRoom");
        listPlayer.Add("UIBecomeLevel");
        listPlayer.Add("UILevelMap");
        listPlayer.Add("UITrial");
        listPlayer.Add("UICardInfo");
        listPlayer.Add("UICardDetail");
        listPlayer.Add("UILuaRankingList");
        listPlayer.Add("UILuaMail");
        listPlayer.Add("UISignIn");
        listPlayer.Add("UILuaGodRoad");
        listPlayer.Add("UILuaPata");
        listPlayer.Add("UIRuneCheckup");
        listPlayer.Add("UILuaCloister");
        listPlayer.Add("UILuaTalent");
        listPlayer.Add("UILuaAutoJungling");
        listPlayer.Add("UIFirstEnterEightDays");
        listPlayer.Add("UIFirstPurchases");
        listPlayer.Add("UIAddUpPutchaseGetHero");
        listPlayer.Add("UIOneEquipItem");
        listPlayer.Add("UICeremony");
        listPlayer.Add("UIAllActivityPanel");
        listPlayer.Add("UILuaMainRune");
        listPlayer.Add("UILuaWishingWell");

        // A name here makes RunView leave both bars at their current depth. For example, opening
        // UIBuyExp over UICardInfo keeps the player bar at the 50 that UICardInfo gave it.
        listNoMove.Clear();
        listNoMove.Add("UISellAllItemPanel");
        listNoMove.Add("UILuaPlayerInfoPanel");
        listNoMove.Add("UIDifficultySelect");
        listNoMove.Add("UIEquipment");
        listNoMove.Add("UIRaidsPanel");
        listNoMove.Add("UIAddExp");
        listNoMove.Add("UIRMBChangeGold");
        listNoMove.Add("UIGetHeroWay");
        listNoMove.Add("UIDetailsinformation");
        listNoMove.Add("UIComposePanel");
        listNoMove.Add("UIStarBoxPanel");
        listNoMove.Add("UIMailReceive");
        listNoMove.Add("UIBuyItemPanel");
        listNoMove.Add("UIPlayerLevelUp");
        listNoMove.Add("UIQualityUp");
        listNoMove.Add("UICardQualityUp");
        listNoMove.Add("UISoldPanel");
        listNoMove.Add("UIPlayerSetting");
        listNoMove.Add("UILuaVIPPanel");
        listNoMove.Add("UILuaChangeIcon");
        listNoMove.Add("UIChangeIconBg");
        listNoMove.Add("UILuaCommonReward");
        listNoMove.Add("UILuaLevelMapBoxShow");
        listNoMove.Add("UILuaTalentAddPointInfo");
        listNoMove.Add("UILuaTalentConditionInfo");
        listNoMove.Add("UILuaTalentQualityUpInfo");
        listNoMove.Add("UITalentPropDetail");
        listNoMove.Add("UIDemonTowerRankAwards");
        listNoMove.Add("UILuaDayPurchaseBoxShow");
        listNoMove.Add("UIPreviousFunction");
        listNoMove.Add("UIJunglingSelectActor");
        listNoMove.Add("UICeremonyEndReward");
        listNoMove.Add("UIIntroHelper");
        listNoMove.Add("UIPlayerInfoPanel");
        listNoMove.Add("UIBuyExp");
        listNoMove.Add("UISelectActor");
        listNoMove.Add("UILuaCloisterInfo");
        listNoMove.Add("UIOnLineTeam");
        listNoMove.Add("UILuaStrengthen");
        listNoMove.Add("UIWorldTime");

        // Overlaps listPlayer but is smaller. With UIShop on top, it is in listPlayer, so the
        // player bar goes to 50. It is in neither listMenu nor listNoMove, so the menu goes to
        // -200 (when OldViewHaveDirect is false).
        listMenu.Clear();
        listMenu.Add("UILobbyMap");
        listMenu.Add("PHomePage");
        listMenu.Add("UICardPackage");
        listMenu.Add("UIStuffPackage");
        listMenu.Add("UIConsumePackage");
        listMenu.Add("UIMession");
        listMenu.Add("UIMessionDay");
        listMenu.Add("UIPVPPanel");
        listMenu.Add("UITrial");
        listMenu.Add("UILuaRankingList");
        listMenu.Add("UILuaGodRoad");
        listMenu.Add("UILuaPata");
        listMenu.Add("UILuaCloister");
        listMenu.Add("UILuaTalent");
        listMenu.Add("UILuaAutoJungling");

    }

    /// <summary>
    /// The order matters here. InitFunctionMap must run before the OverLayerView calls further
    /// down, because the overridden OverLayerView reads m_functionOpenMap through CheckIsOpen and
    /// would fail on a null map.
    /// </summary>
    protected override void Start() {
        base.Start();
        InitFunctionMap();
        // Any pooled actor entries are dropped at start; the pool is refilled by Create3DActor.
        listActors.Clear();

        // The music's clip is loaded whenever a music source is set, so that switching the music
        // on in the settings plays it; it plays at once only when the stored background-music
        // setting is on. The loading, the push handler, the base panels, the timers and the chat
        // run whatever it is.
        bool pushValue = NGlobal.MGame.PopSetValue(JpushType.JpushBackGroundMusic);
        if (musicSource != null) {
            // For example, with musicSourceName set to "lobby" the clip path becomes AudioBGM +
            // "/lobby". Volume starts at 1, the same full level that the fade methods return to.
            string path = NConstValue.AudioBGM + "/" + musicSourceName;
            this.musicSource.clip = NManagerResources2.Load<AudioClip>(path);
            this.musicSource.volume = 1f;
            if (pushValue) {
                musicSource.Play();
            }
        }

        // The loading view receives its options through an NIntent as key/value pairs; here
        // LoadingLobby is true and LoadingType is 1.
        NIntent intent = new NIntent();
        intent.Push("LoadingLobby", true);
        intent.Push("LoadingType", 1);
        this.OpenLoading(intent);
        // Requests the package's data with a null callback, so nothing in this class waits for the
        // result.
        NGlobal.MGame.BecomePackage.GetData(null);

        // Registered on the lobby connection. The first result entry is parsed as a PickUpMsg, and
        // the mail and competition flags are copied into game state only when a SyncPoint is
        // present. OnDestroy removes this handler along with every other push through
        // CleanAllPush.
        NGlobal.MNet.RegisterPush("#SocketSyncPointPush", (name, results) => {
            PickUpMsg pickup = PickUpMsg.ParseFrom(results[0]);
            if (pickup.HasSyncPoint) {
                SyncPoint sync = pickup.SyncPoint;
                NGlobal.MGame.MailPackage.sync_isNewMail = sync.IsNewMail;
                NGlobal.MGame.sync_isNewCompetition = sync.IsNewCompetition;
            }
        }, NManagerNet.ENetType.Lobby);

        // The three base views are layered as map, then player bar, then menu. RunView returns
        // early for these names, so their depths are not adjusted while they open.
        this.OverLayerView("UILobbyMap");
        this.OverLayerView("UILobbyPlayer");
        this.OverLayerView("UILobbyMenu");

        this.SetHomePagePoint();
        // Entering the lobby always clears the online flag and multiplayer status. RunView later
        // reads IsOnline to decide whether UILevelMap and UIBecomeLevel may raise the menu.
        NGlobal.MGame.IsOnline = false;
        NGlobal.MGame.MPVEPackage.multiStatus = MultiPlayStatus.MPS_NONE;

        // The overnight listener is added before the timer worker starts; OnDestroy ends the
        // worker again.
        this.OverNight();
        NGlobal.MTimerEvent.StartWorker();

        gameObject.AddComponent<NSkillPoint>();
        // The Lua chat script and the SDK login run only while HasInitGotyeSDK is false, and the
        // flag is then set on the game state. The chat view itself is registered again on every
        // Start, at depth 3301.
        if(NGlobal.MGame.IsOpenChat){
            if (!NGlobal.MGame.HasInitGotyeSDK) {
                LuaScriptMgr.Instance.DoFile(NConstValue.LuaChatPath, false);
                NChatSDKController.LoginSdk();
                NGlobal.MGame.HasInitGotyeSDK = true;
            }
            GameObject obj = RegisterViewBaseByPerfabPath("UI/Lobby/Lua/UILuaChat", Vector3.zero, 3301, EViewAnchorSide.EAS_CENTER);
            m_chatUI = obj.GetComponent<NLuaViewBase>();
            m_chatUI.gameObject.SetActive(true);
            // The view is opened through its forestTree and then immediately told by Lua to run
            // CloseChatUI, so it ends up loaded but closed.
            m_chatUI.forestTree.Open();
            LuaScriptMgr.Instance.CallOjectLuaFunction(m_chatUI, "CloseChatUI");
        } 
    }

    /// <summary>
    /// CleanAllPush removes every registered push handler, not only the one Start added. The timer
    /// worker is ended only when the global timer exists.
    /// </summary>
    protected override void OnDestroy() {
        base.OnDestroy();
        listActors.Clear();
        NGlobal.MNet.CleanAllPush();
        if (NGlobal.MTimerEvent != null) {
            NGlobal.MTimerEvent.EndWorker();
        }
    }

    public void OpenCommonDescTips(NIntent intent) {
        LuaScriptMgr.Instance.CallOjectLuaFunction(m_commonDescTips, "OnOpen", intent);
    }

    public void CloseCommonDescTips() {
        LuaScriptMgr.Instance.CallOjectLuaFunction(m_commonDescTips, "OnClose");
    }

    /// <summary>
    /// A zero OverNightTimestamp means no reset is scheduled, so no listener is added. Otherwise
    /// the over_night event fires at that timestamp and schedules OpenLoginScene after 0.1 s.
    /// </summary>
    private void OverNight() {
        if (NGlobal.MGame.OverNightTimestamp == 0) {
            return;
        }

        NGlobal.MTimerEvent.AddEventListener(
            "over_night", NGlobal.MGame.OverNightTimestamp, int.MaxValue,
            (eventId) => {
                // Invoke looks the method up by its name string, so renaming OpenLoginScene would
                // silently stop this call and the one in OnApplicationFocus.
                Invoke("OpenLoginScene", 0.1f);
            });
    }

    /// <summary>
    /// Shows a one-button message using text id 473; only pressing its button switches to the login
    /// scene.
    /// </summary>
    private void OpenLoginScene() {
        NViewContainerBase.Instance.CreateInfo(
            473, EMessageType.EMT_ONEBTN, delegate() {
                NGlobal.MScene.OpenLoginScene();
            }, null);
    }



    /// <summary>
    /// Runs once the lobby loading finishes and picks the follow-up from the level type last
    /// played. GodRoad reopens its panel as a first open. Cloister reopens the cloister and may
    /// show drop rewards. DemonTower opens through Lua. Any other type shows the profit panel when
    /// scene end data exists, then fires the level-up check. The jungling check and the intro
    /// trigger run for every type.
    /// </summary>
    public void EventLoadingFinish() {
        if (NGlobal.MGame.SelectLevelType == LevelType.GodRoad) {
            NIntent pIntent1 = new NIntent();
            pIntent1.Push("FirstOpen", true);
            Instance.ReplaceView("UILuaGodRoad", pIntent1);
        } else if (NGlobal.MGame.SelectLevelType == LevelType.Cloister) {
            OpenCloister();
            // Rewards are shown only when the scene carries end data with player info and both the
            // rank item and its drop entry, keyed by rank and the item's ResetTime, are found.
            LevelEndData endData = NGlobal.MScene.CurrentSceneData<LevelEndData>("sceneData");
            if (endData != null && endData.playerinfo != null) {
                CloisterItemMessage item = NGlobal.MGame.CloisterPackage.GetItemByRank(NGlobal.MGame.SelectCloisterRank);
                if (item != null) {
                    NSysCloisterDropItem dropItem = NGlobal.SysCloisterDrop.GetDropItem(NGlobal.MGame.SelectCloisterRank, item.ResetTime);
                    if (dropItem != null) {
                        OpenRewardInfo(dropItem.AwardList, ERewardTip.CloisterResult, delegate() {
                            // The new player info is applied only inside the reward callback,
                            // which OpenRewardInfo runs after BackView closes the reward view.
                            NGlobal.MGame.playerInfo = endData.playerinfo;
                        });
                    }
                }
            }
        } else if (NGlobal.MGame.SelectLevelType == LevelType.DemonTower) {
            LuaScriptMgr.Instance.CallLuaFunction("OpenDemonTowerPanel");
        } else {
            LevelEndData enddata = NGlobal.MScene.CurrentSceneData<LevelEndData>("sceneData");
            if (enddata != null) {
                ShowProfit(enddata);
            }
            NEventLevelUp.TriggerLevelUp();
        }
        // The reward check has to read junglingEndTime before it is cleared on the next line.
        // Swapping the two lines would always check an emptied collection.
        bool hasReward = NGlobal.MGame.JunglingPackage.HaveCanRewardJungling(NGlobal.MGame.junglingEndTime);
        NGlobal.MGame.junglingEndTime.Clear();
        NForestRoot.Broadcast("_junglingPoint", hasReward);
        // Set after all branches, so LoadFinish becomes true only once the post-load panels have
        // been requested.
        m_loadFinish = true;
        // The intro trigger runs last, after the follow-up panel for the level type has been
        // requested.
        NGlobal.MIntro.TriggerIntro();
        
    }

    /// <summary>
    /// With two or fewer entries in _runViewDataList, a Back request returns before the base runs,
    /// so Back can never pop the last two entries. All other modes always reach the base.
    /// </summary>
    public override void RunView(EViewRunMode runMode, string newName = "", NIntent data = null) {
        if (_runViewDataList.Count <= 2) {
            if (runMode == EViewRunMode.EPRM_Back) {
                return;
            }
        }
        base.RunView(runMode, newName, data);
        // The four base views skip depth adjustment. newName defaults to an empty string, which
        // matches none of them, so a Back call still adjusts depths for whatever view ends up on
        // top.
        if (newName.Equals("UILobbyMap") ||
            newName.Equals("PHomePage") ||
            newName.Equals("UILobbyPlayer") ||
            newName.Equals("UILobbyMenu")) {
            return;
        }
        // The player bar gets depth 50 when the top view is in listPlayer and -200 when it is in
        // neither listPlayer nor listNoMove; otherwise it keeps its depth.
        string topName = this.TopViewName();
        if (listPlayer.Contains(topName)) {
            ChangeViewDepth("UILobbyPlayer", 50);
        } else {
            if (!listNoMove.Contains(topName)) {
                ChangeViewDepth("UILobbyPlayer", -200);
            }
        }
        // When OldViewHaveDirect is true, the menu is pushed to -200 whatever the top view is,
        // skipping the list checks.
        if (OldViewHaveDirect()) {
            ChangeViewDepth("UILobbyMenu", -200);
        } else {
            // Built on every call. Only when offline do UILevelMap and UIBecomeLevel also raise
            // the menu. Online with UILevelMap on top, neither list matches and UILevelMap is not
            // in listNoMove, so the menu drops to -200.
            List<string> listother = new List<string>();
            if (!NGlobal.MGame.IsOnline) {
                listother.Add("UILevelMap");
                listother.Add("UIBecomeLevel");
            }
            if (listMenu.Contains(topName) || listother.Contains(topName)) {
                ChangeViewDepth("UILobbyMenu", 50);
            } else {
                if (!listNoMove.Contains(topName)) {
                    ChangeViewDepth("UILobbyMenu", -200);
                }
            }
        }
    }

    /// <summary>
    /// The menu counts as clickable when its depth is strictly above the top view's depth, or when
    /// no top view is found, and the message box object is inactive. For example, menu 50 over top
    /// 0 gives true; equal depths give false.
    /// </summary>
    public bool LobbyMenuCanClick() {
        NViewBase menuView = ViewByName("UILobbyMenu");
        NViewBase topView = ViewByName(this.TopViewName());
        bool menutop = false;
        if (topView != null) {
            if (menuView.Depth > topView.Depth) {
                menutop = true;
            }
        }
        if (topView == null) {
            menutop = true;
        }
        return menutop && !this._message.gameObject.activeSelf;
    }

    /// <summary>
    /// This and the similar queries below answer only when the matching panel is on top; otherwise
    /// they return their default, false or -1, without touching the view.
    /// </summary>
    public bool CardSkillTab() {
        bool r = false;
        string topname = this.TopViewName();
        if (topname.Equals("UICardInfo")) {
            UICardInfo view = ViewByName("UICardInfo") as UICardInfo;
            r = view.SkillTabIsOpen();
        }
        return r;
    }

    /// <summary>
    /// Returns -1 when UICardInfo is not the top view.
    /// </summary>
    public int CardInfoOpenTabIndex() {
        int result = -1;
        string topname = this.TopViewName();
        if (topname.Equals("UICardInfo")) {
            UICardInfo view = ViewByName("UICardInfo") as UICardInfo;
            result = view.TabOpenIndex();
        }
        return result;
    }

    public bool CardCanAddSkillSlot(int skillType) {
        bool r = false;
        string topname = this.TopViewName();
        if (topname.Equals("UICardInfo")) {
            UICardInfo view = ViewByName("UICardInfo") as UICardInfo;
            r = view.CardCanAddSkillSlot(skillType);
        }
        return r;
    }

    /// <summary>
    /// Returns -1 when UIPVPPanel is not the top view.
    /// </summary>
    public int PVPTab() {
        int r = -1;
        string topname = this.TopViewName();
        if (topname.Equals("UIPVPPanel")) {
            UIPVPPanel view = ViewByName("UIPVPPanel") as UIPVPPanel;
            r = view.TabIndex();
        }
        return r;
    }

    /// <summary>
    /// True only while UILuaGodRoad is the top view.
    /// </summary>
    public bool LevelGodTab() {
        bool result = false;
        string topname = this.TopViewName();
        if (topname.Equals("UILuaGodRoad")) {
            result = true;
        }
       return result;
    }

    public bool CardEquipTab() {
        bool r = false;
        string topname = this.TopViewName();
        if (topname.Equals("UICardInfo")) {
            UICardInfo view = ViewByName("UICardInfo") as UICardInfo;
            r = view.EquipTabIsOpen();
        }
        return r;
    }

    public bool CardCanQualityUp() {
        bool r = false;
        string topname = this.TopViewName();
        if (topname.Equals("UICardInfo")) {
            UICardInfo view = ViewByName("UICardInfo") as UICardInfo;
            r = view.CardCanQualityUp();
        }
        return r;
    }

    public bool CardCanStarUp() {
        bool r = false;
        string topname = this.TopViewName();
        if (topname.Equals("UICardInfo")) {
            UICardInfo view = ViewByName("UICardInfo") as UICardInfo;
            r = view.CardCanStarUp();
        }
        return r;
    }

    public bool CardCanEquip() {
        bool r = false;
        string topname = this.TopViewName();
        if (topname.Equals("UICardInfo")) {
            UICardInfo view = ViewByName("UICardInfo") as UICardInfo;
            r = view.CardCanEquip();
        }
        return r;
    }

    /// <summary>
    /// Checks by name against the top view only, so a profit panel covered by another view counts
    /// as closed.
    /// </summary>
    public bool ProfitPanelOpen() {
        string topName = this.TopViewName();

        return topName.Equals("UIProfit");
    }

    /// <summary>
    /// Both ProfitWin and ProfitFailure return false when the profit panel is not on top, so
    /// ProfitFailure is not simply the negation of ProfitWin.
    /// </summary>
    public bool ProfitWin() {
        bool result = false;
        if (this.ProfitPanelOpen()) {
            NUIPanelProfit view = ViewByName("UIProfit") as NUIPanelProfit;
            result = view.Win();
        }
        return result;
    }

    public bool ProfitFailure() {
        bool result = false;
        if (this.ProfitPanelOpen()) {
            NUIPanelProfit view = ViewByName("UIProfit") as NUIPanelProfit;
            result = !view.Win();
        }
        return result;
    }

    /// <summary>
    /// Looks the text up by id and shows it as a one-button error; TipFullHeart below does the
    /// same.
    /// </summary>
    public void TipNotBuyMore(int index) {
        string text = NManagerLanguage.TextByKeyAndValue(index);
        Instance.CreateError(text, EMessageType.EMT_ONEBTN);
    }

    public void TipFullHeart(int index) {
        string text = NManagerLanguage.TextByKeyAndValue(index);
        Instance.CreateError(text, EMessageType.EMT_ONEBTN);
    }

    /// <summary>
    /// Two-button dialog with texts 2013, 2000 and 2004; its callback opens the VIP panel through
    /// Lua via OpenChargePanel.
    /// </summary>
    public void TipTopUp() {
        string mainText = NManagerLanguage.TextByKeyAndValue(2013);
        string leftText = NManagerLanguage.TextByKeyAndValue(2000);
        string rightText = NManagerLanguage.TextByKeyAndValue(2004);
        Instance.CreateCustomInfo(
            mainText, leftText, rightText, EMessageType.EMT_TWOBTN, delegate() {
                this.OpenChargePanel();
            });
    }

    /// <summary>
    /// Replaces the current view with UIProfit and passes the level result under the ProfitData
    /// key.
    /// </summary>
    public void ShowProfit(LevelEndData enddata) {
        NIntent intent = new NIntent();
        intent.Push("ProfitData", enddata);
        this.ReplaceView("UIProfit", intent);
    }

    /// <summary>
    /// Online play always goes back to UIOnLine. Offline play branches on the level type,
    /// destroying the current view first. PVE returns to the level map, pointed at the level just
    /// played. Competition destroys the view only inside the request callback, after the server
    /// answers. Trial and ComingLevel reopen their own maps, and any other type only destroys the
    /// view.
    /// </summary>
    public void ShowNextPanel(bool online) {
        if (online == true) {
            Instance.DestroyView();
            Instance.ReplaceView("UIOnLine");
        } else {
            if (NGlobal.MGame.IsPve() == true) {
                Instance.DestroyView();
                NIntent intent = new NIntent();
                intent.Push("PreLevelId", NGlobal.MGame.SelectLevelID);
                intent.Push("PreLevelType", NGlobal.MGame.SelectLevelType);
                // PreLevelTrace is false here as in OpenLevelMap; PreLevelId and PreLevelType
                // carry the level just played, where OpenLevelMap passes -1 and None.
                intent.Push("PreLevelTrace", false);
                Instance.ReplaceView("UILevelMap", intent);

                // 如果打完第一场PVE且处于可购买的状态，则立刻弹出一次购买界面
                if (NGlobal.MGame.ActivityPackage.IsFirstPurchaseIsShow) {
                    // The purchase panel opens only when the first-purchase flag is on and the
                    // finished level id equals the configured Pve_Finish_ID. The open is also
                    // logged as an analytics event.
                    int pve_finish_id = NGlobal.SysConfig.GetIntConfigValue("Pve_Finish_ID");
                    if (NGlobal.MGame.SelectLevelID == pve_finish_id) {
                        LuaScriptMgr.Instance.CallLuaFunction("OpenFirstPurchases");
                        NManagerAnalytics.Instance.OpenEvent("FirstPurchases");
                    }
                }
            } else if (NGlobal.MGame.SelectLevelType.Equals(LevelType.Competition)) {
                NRequest.ShowCompetitionRequest(delegate() {
                    Instance.DestroyView();
                    NToLuaInterface.OpenManagerPush(EFirstPushState.FirstPlayPvp);
                }, false);
            } else if (NGlobal.MGame.SelectLevelType.Equals(LevelType.Trial)) {
                Instance.DestroyView();
                Instance.ReplaceView("UITrial");
            }else if (NGlobal.MGame.SelectLevelType.Equals(LevelType.ComingLevel)) {
                Instance.DestroyView();
                Instance.OpenBecomeMap();
            } else {
                Instance.DestroyView();
            }
        }
    }

    /// <summary>
    /// Works only for PVE. It resets the stored old level for the current level type, then calls
    /// ShowNextPanel(false), which replaces the view with the level map and may open the
    /// first-purchase panel. UILevelInfo is then opened last, so it ends up on top of the map.
    /// </summary>
    public void RewarkLevelMap() {
        if (NGlobal.MGame.IsPve()) {
            var packet = NGlobal.MGame.LevelDataPackageByType((int)NGlobal.MGame.SelectLevelType);
            packet.oldLevel.Reset();
            ShowNextPanel(false);
            NIntent intent = new NIntent();
            int id = NGlobal.MGame.SelectLevelID;
            // The level id travels as a string under LevelInfoId, while the matching LevelData
            // object travels under NetLevelData.
            intent.Push("LevelInfoId", id.ToString());
            LevelData leveldata = null;
            leveldata = NGlobal.MGame.LevelDataByLevelId(NGlobal.MGame.SelectLevelID);
            intent.Push("NetLevelData", leveldata);

            Instance.ReplaceView("UILevelInfo", intent);
        }
    }

    /// <summary>
    /// The type is switched to GodRoad and any previous mercenary list is cleared before the team
    /// request. With MercenaryRequestLevel at 20, a level-25 player fetches guild mercenaries first
    /// and requests the team only in that response callback. A level-19 player requests the team at
    /// once.
    /// </summary>
    public void EnterGodRoadLevel() {
        NGlobal.MGame.SelectLevelType = LevelType.GodRoad;
        NGlobal.MGame.godRoadMercenaryInfos.Clear();
        var openGuildLv = NGlobal.SysConfig.GetIntConfigValue("MercenaryRequestLevel");
        if (NGlobal.MGame.playerInfo.Level >= openGuildLv) {
            NRequest.RequestShowGuildMercenary(GuildMercenaryIndex.GME_UnionPVE, delegate(ShowGuildMercenaryResponse response) {
                // Copies the response entries one by one into godRoadMercenaryInfos, which was
                // emptied above.
                for (int j = 0; j < response.MercenaryInfoCount; j++) {
                    NGlobal.MGame.godRoadMercenaryInfos.Add(response.MercenaryInfoList[j]);
                }
                NRequest.RequestPlayerTeam(PlayerTeamIndex.TIN_PlayerTeamIndex_GodPVE_My, false);
            });
        } else {
            NRequest.RequestPlayerTeam(PlayerTeamIndex.TIN_PlayerTeamIndex_GodPVE_My, false);
        }
    }

    public void EventBuyHeart() {
        Instance.CreateInfo(NManagerLanguage.TextByKeyAndValue(2131), EMessageType.EMT_ONEBTN, delegate() {
            this.OnBuyNoHeart();
        });
    }

    /// <summary>
    /// Stops with a tip when today's purchase count equals BuyHeartCount. The tip text is 82015 or
    /// 2015, chosen by the client config flag. Otherwise the cost comes from SysPurchaseCost(1,
    /// current count) and a confirm dialog is shown.
    /// </summary>
    public void OnBuyNoHeart() {
        var heart = NGlobal.MGame.syncHeart;
        var info = NGlobal.MGame.playerInfo;
        if (heart.DailyCurrentCount == NGlobal.MGame.BuyHeartCount) {
            if (NGlobal.MGame.ClientConfigState(ClientConfigType.CCT_ShowRefuseVipViewButton)) {
                Instance.TipNotBuyMore(82015);
            } else {
                Instance.TipNotBuyMore(2015);
            }
            return;
        }
        int cost = NGlobal.MGame.SysPurchaseCost(1, heart.DailyCurrentCount);
        string mainText = NManagerLanguage.TextByKeyAndValue(2025, cost, heart.DailyCurrentCount);
        string leftText = NManagerLanguage.TextByKeyAndValue(2000);
        string rightText = NManagerLanguage.TextByKeyAndValue(2003);
        Instance.CreateCustomInfo(
            mainText, leftText, rightText, EMessageType.EMT_TWOBTN, delegate() {
                // Checked when the button is pressed, not when the dialog opens. Too little Rmb
                // leads to the top-up dialog; otherwise the purchase request runs and refreshes
                // the current view on success.
                if (info.Rmb < cost) {
                    Instance.TipTopUp();
                } else {
                    NRequest.BuyHeart(delegate() {
                        NViewBase view = this.CurrentView();
                        if (view != null) {
                            view.RefreshPanel();
                        }
                    });
                }
            });
    }

    /// <summary>
    /// The callback runs only when the player has at least 100 Rmb at confirm time: with 99 the
    /// top-up dialog opens instead, with 100 the callback runs.
    /// </summary>
    public void OnChangePlayerName(Callback callback) {
        PlayerInfo info = NGlobal.MGame.playerInfo;
        string mainText = NManagerLanguage.TextByKeyAndValue(2140);
        string leftText = NManagerLanguage.TextByKeyAndValue(2000);
        string rightText = NManagerLanguage.TextByKeyAndValue(4);
        Instance.CreateCustomInfo(
            mainText, leftText, rightText, EMessageType.EMT_TWOBTN, delegate() {
                if (info.Rmb < 100) {
                    this.TipTopUp();
                } else {
                    callback();
                }
            });
    }

    public void EventBuyCourage() {
        Instance.CreateInfo(NManagerLanguage.TextByKeyAndValue(244), EMessageType.EMT_ONEBTN, delegate() {
            this.OnBuyCouragePoint();
        });
    }

    /// <summary>
    /// Refuses up front when today's count has reached or passed the daily limit. The price comes
    /// from SysPurchaseCost(8, current count).
    /// </summary>
    public void OnBuyCouragePoint() {
        SyncCouragePoint syncC = NGlobal.MGame.syncCourage;
        if (syncC.DailyCurrentCount >= syncC.DailyCount) {
            NViewContainerBase.Instance.OpenTips(2054);
            return;
        }
        PlayerInfo info = NGlobal.MGame.playerInfo;
        int cost = NGlobal.MGame.SysPurchaseCost(8, syncC.DailyCurrentCount);
        string mainText = NManagerLanguage.TextByKeyAndValue(245, cost, syncC.DailyCurrentCount);
        string leftText = NManagerLanguage.TextByKeyAndValue(2000);
        string rightText = NManagerLanguage.TextByKeyAndValue(2003);
        Instance.CreateCustomInfo(
            mainText, leftText, rightText, EMessageType.EMT_TWOBTN, delegate() {
                // Rechecked when the button is pressed. Tip 246 is shown on an exact match with
                // the limit, then Rmb is checked before the request is sent.
                if (syncC.DailyCurrentCount == syncC.DailyCount) {
                    Instance.TipNotBuyMore(246);
                } else if (info.Rmb < cost) {
                    Instance.TipTopUp();
                } else {
                    NRequest.BuyCourage();
                }
            });
    }

    /// <summary>
    /// The price comes from SysPurchaseCost(3, count). When the button is pressed, the VIP cap is
    /// Count1 of function entry 15 for the player's VIP level, or 0 when no entry exists. With cap
    /// 3, a count of 3 is refused; with cap 5 it goes on to the Rmb check.
    /// </summary>
    public void OnBuyDailyCount(int count, int levelId) {
        PlayerInfo info = NGlobal.MGame.playerInfo;
        int cost = NGlobal.MGame.SysPurchaseCost(3, count);
        string mainText = NManagerLanguage.TextByKeyAndValue(2012, cost, count);
        string leftText = NManagerLanguage.TextByKeyAndValue(2000);
        string rightText = NManagerLanguage.TextByKeyAndValue(2003);
        Instance.CreateCustomInfo(
            mainText, leftText, rightText, EMessageType.EMT_TWOBTN, delegate() {
                int vip_max = 0;
                NSysVipFunction tagvip = NGlobal.VipFunctionList.VipFunction(
                    NGlobal.MGame.Vip.VipLevel, 15);
                if (tagvip != null) {
                    vip_max = tagvip.Count1;
                }
                if (count >= vip_max) {
                    if (NGlobal.MGame.ClientConfigState(ClientConfigType.CCT_ShowRefuseVipViewButton)) {
                        Instance.OpenTips(80253);
                    } else {
                        Instance.VipLack(253);
                    }
                } else if (info.Rmb < cost) {
                    Instance.TipTopUp();
                } else {
                    NRequest.BuyDailyCountRequest(levelId);
                }
            });
    }

    /// <summary>
    /// The callback runs only when the current heart is at least needpoint. With 5 hearts and a
    /// need of 6 the buy dialog opens instead, and the callback is not run after a purchase.
    /// </summary>
    public void CheckHeart(int needpoint, InfoDelegate enoughCallBack) {
        int nowHeart = NGlobal.MGame.syncHeart.Heart;
        if (nowHeart >= needpoint) {
            enoughCallBack();
        } else {
            EventBuyHeart();
        }
    }

    /// <summary>
    /// Same flow as OnBuyDailyCount, using price type 10 and VIP entry 18. finishCallBack is handed
    /// to the request and runs only through it.
    /// </summary>
    public void OnBuyBecomeNumber(int count, int becomeId, InfoDelegate finishCallBack) {
        PlayerInfo info = NGlobal.MGame.playerInfo;
        int cost = NGlobal.MGame.SysPurchaseCost(10, count);
        string mainText = NManagerLanguage.TextByKeyAndValue(2056, cost, count);
        string leftText = NManagerLanguage.TextByKeyAndValue(2000);
        string rightText = NManagerLanguage.TextByKeyAndValue(2003);
        Instance.CreateCustomInfo(
            mainText, leftText, rightText, EMessageType.EMT_TWOBTN, delegate() {
                int vip_max = 0;
                NSysVipFunction tagvip = NGlobal.VipFunctionList.VipFunction(
                    NGlobal.MGame.Vip.VipLevel, 18);
                if (tagvip != null) {
                    vip_max = tagvip.Count1;
                }
                if (count >= vip_max) {
                    if (NGlobal.MGame.ClientConfigState(ClientConfigType.CCT_ShowRefuseVipViewButton)) {
                        Instance.OpenTips(80255);
                    } else {
                        Instance.VipLack(2055);
                    }
                } else if (info.Rmb < cost) {
                    Instance.TipTopUp();
                } else {
                    NRequest.BuyBecomeDailyCountRequest(becomeId, finishCallBack.Invoke);
                }
            });
    }

    /// <summary>
    /// Opens at once when GetData returns non-null; OpenCloister is also handed to GetData as its
    /// callback. The jungling and trial openers follow the same pattern.
    /// </summary>
    public void OpenCloisterMap() {
        if (NGlobal.MGame.CloisterPackage.GetData(OpenCloister) != null) {
            OpenCloister();
        }
    }

    private void OpenCloister() {
        Instance.ReplaceView("UILuaCloister");
    }

    public void GotoCloisterMap() {
        if (NGlobal.MGame.CloisterPackage.GetData(GotoCloister) != null) {
            GotoCloister();
        }
    }

    /// <summary>
    /// Unlike OpenCloister, this passes an intent carrying the PDirect key to the cloister view.
    /// </summary>
    private void GotoCloister() {
        NIntent intent = new NIntent();
        intent.Push("PDirect", string.Empty);
        Instance.ReplaceView("UILuaCloister", intent);
    }

    public void OpenJunglingMap() {
        if (NGlobal.MGame.JunglingPackage.GetData(OpenJungling)!=null) {
            OpenJungling();
        }
    }

    private void OpenJungling() {
        Instance.ReplaceView("UILuaAutoJungling");
    }

    /// <summary>
    /// Opens the level map with no previous level: id -1 and LevelType.None.
    /// </summary>
    public void OpenLevelMap() {
        NIntent intent = new NIntent();
        intent.Push("PreLevelId", -1);
        intent.Push("PreLevelType", LevelType.None);
        intent.Push("PreLevelTrace", false);
        Instance.ReplaceView("UILevelMap", intent);
    }

    /// <summary>
    /// With cached data the panel opens without the FirstOpen flag; otherwise it is requested first
    /// and opened with FirstOpen set to true.
    /// </summary>
    public void OpenGodRoad() {
        if (NGlobal.MGame.godRoadCacheData != null) {
            Instance.ReplaceView("UILuaGodRoad");
        } else {
            NRequest.RequestGodRoad(false, delegate() {
                NIntent intent = new NIntent();
                intent.Push("FirstOpen", true);
                Instance.ReplaceView("UILuaGodRoad", intent);
            });
        }
    }

    public void OpenBecomeMap() {
        Instance.ReplaceView("UIBecomeLevel");
    }

    public void OpenTrialMap() {
        // When GetData returns null, only an error is logged here; OpenTrialMapFinsh was still
        // handed to GetData as its callback.
        if (NGlobal.MGame.Trialpackage.GetData(OpenTrialMapFinsh) != null) {
            OpenTrialMapFinsh();
        } else {
            NDebug.LogError("DataTrial is null!");
        }
    }

    private void OpenTrialMapFinsh() {
        Instance.ReplaceView("UITrial");
    }

    [NoToLua]
    public void ShowGetNewActor(ShowNewCard cardData, OwnedCardInfo ownedcardinfo = null) {
        if (cardData.ActorId != 0) {
            NIntent intent = new NIntent();
            intent.Push("ActorIdData", cardData);
            intent.Push("ActorOwnedCardData", ownedcardinfo);
            Instance.OverLayerView("UIGetNewActor", intent);
        }
    }

    /// <summary>
    /// Builds a ShowNewCard holding only the actor id and passes null owned-card data; unlike
    /// ShowGetNewActor, there is no check for id 0.
    /// </summary>
    public void ShowGetCard(int actorId) {
        NIntent intent = NIntent.Create();
        ShowNewCard.Builder builder = ShowNewCard.CreateBuilder();
        builder.ActorId = actorId;
        intent.Push("ActorIdData", builder.Build());
        intent.Push("ActorOwnedCardData", null);
        Instance.OverLayerView("UIGetNewActor", intent);
    }

    /// <summary>
    /// Clears the room, level selection and online flag before the base return, so RunView and
    /// later level flows see no selected level.
    /// </summary>
    public override void ReturnHomePage() {
        NGlobal.MGame.RoomID = string.Empty;
        NGlobal.MGame.SelectLevelID = 0;
        NGlobal.MGame.SelectLevelType = LevelType.None;
        NGlobal.MGame.IsOnline = false;
        base.ReturnHomePage();
    }

    /// <summary>
    /// Flipped on every OnApplicationFocus call, so the overnight check runs on every second call.
    /// The first call sets it to true and skips the check; the second sets it back to false and
    /// runs it.
    /// </summary>
    bool ispause = false;
    private void OnApplicationFocus() {
        ispause = !ispause;
        if(ispause == false)
        {
            int now = NGlobal.MGame.ServerTime();
            // A timestamp of 0 means there is no overnight reset.
            if (NGlobal.MGame.OverNightTimestamp != 0 && now >= NGlobal.MGame.OverNightTimestamp) {
                Invoke("OpenLoginScene", 0.1f);
            }
        }
    }

    public void OpenChargePanel() {
        LuaScriptMgr.Instance.CallLuaFunction("OpenVipPanel");
    }

    /// <summary>
    /// Only the sound and background-music settings are handled; any other type falls through the
    /// switch and does nothing. Turning music on also resets its volume to full.
    /// </summary>
    public void SettingSound(JpushType type, bool on) {
        switch (type) {
            case JpushType.JpushSound:
                NManagerSoundEffect.Instance.OpenSound = on;
                break;
            case JpushType.JpushBackGroundMusic:
                if(on){
                    musicSource.Play();
                    musicSource.volume = 1f;
                }
                else {
                    musicSource.Stop();
                }
                break;
            
        }
    }

    [NoToLua]
    public IEnumerator PauseBackGroundMusicGradually(bool pause){
        if (pause) {
            float chatvolume = NGlobal.SysConfig.GetFloatValue("chat_background_volume");
            while (musicSource.volume > chatvolume) {
                musicSource.volume -= Time.deltaTime;
                yield return null;
            }
            musicSource.volume = chatvolume;
        } else {
            while (musicSource.volume < 1f) {
                musicSource.volume += Time.deltaTime;
                yield return null;
            }
            musicSource.volume = 1f;
        }
    }

    public void PauseBackGroundMusicImmediately(bool isPause)
    {
        if (isPause) {
            musicSource.volume = NGlobal.SysConfig.GetFloatValue("chat_background_volume");
        } else {
            musicSource.volume = 1f; 
        }
    }

    /// <summary>
    /// The immediate path sets the volume in one step. Each gradual call starts a new coroutine
    /// without stopping earlier ones, so two fades started close together both change the volume
    /// every frame.
    /// </summary>
    public void PauseAndContinueBackGroundMusic(bool isPause,bool isImmediately)
    {
        if (isImmediately)
        {
            PauseBackGroundMusicImmediately(isPause);
        }
        else
        {
            StartCoroutine(PauseBackGroundMusicGradually(isPause));
        }
    }

    /// <summary>
    /// The button opens UIRMBChangeGold through the container's OverLayerView. When that container
    /// is this lobby, the override shows the BuyGold lock tip instead of opening while gold buying
    /// is locked.
    /// </summary>
    public void GoldLack() {
        this.CreateInfo(NManagerLanguage.TextByKeyAndValue(2016), EMessageType.EMT_TWOBTN, delegate() {
            NViewContainerBase.Instance.OverLayerView("UIRMBChangeGold");
        });
    }

    public void RmbLack() {
        TipTopUp();
    }

    /// <summary>
    /// Shows the given text in a two-button dialog whose callback opens the VIP panel through Lua.
    /// </summary>
    public void VipLack(int textId) {
        NViewContainerBase.Instance.CreateInfo(
            NManagerLanguage.TextByKeyAndValue(textId), EMessageType.EMT_TWOBTN, delegate() {
                Instance.OpenChargePanel();
            });
    }

    /// <summary>
    /// The wrapped callback first calls BackView to close the reward view and then runs the
    /// caller's callback, if any. The two shorter overloads pass box index 0, and the shortest also
    /// passes a null callback.
    /// </summary>
    public void OpenRewardInfo(ArrayList rewardItemList, ERewardTip rewardType, Callback callback, int boxindex) {
        NIntent intent = new NIntent();
        intent.Push("_commonRewardCallback", (Callback)delegate() {
            this.BackView();
            if (callback != null) {
                callback();
            }
        });
        intent.Push("_commonRewardValue", rewardItemList);
        intent.Push("_commonRewardTip", (int)rewardType);
        intent.Push("_commonRewardBoxIndex", boxindex);
        this.OverLayerView("UILuaCommonReward", intent);
    }

    public void OpenRewardInfo(ArrayList rewardItemList, ERewardTip rewardType, Callback callback) {
        OpenRewardInfo(rewardItemList,rewardType,callback,0);
    }

    public void OpenRewardInfo(ArrayList rewardItemList, ERewardTip rewardType) {
        OpenRewardInfo(rewardItemList, rewardType, null, 0);
    }

    /// <summary>
    /// Pool of instantiated actor models. isUse marks an entry that is lent out; Delete3DActor
    /// clears it again.
    /// </summary>
    private List<Actor3DObject> listActors = new List<Actor3DObject>();
    /// <summary>
    /// With canrepeat false, the first entry with the id is returned even if it is already lent
    /// out. With canrepeat true, only an unused entry qualifies. A matching entry is marked used
    /// and its baked effects are replayed; null is returned when Create3DActor has not yet added
    /// one.
    /// </summary>
    public GameObject Get3DActor(int actorId, bool canrepeat = false) {
        for (int i = 0; i < listActors.Count; i++) {
            if ((listActors[i].actorId == actorId && canrepeat == false) ||
                (listActors[i].actorId == actorId && canrepeat == true && listActors[i].isUse == false)) {
                listActors[i].isUse = true;
                if (listActors[i].effectAssembles != null) {
                    for (int j = 0; j < listActors[i].effectAssembles.Length; j++) {
                        NManagerEffect.PlayLobbyEffect(listActors[i].effectAssembles[j], listActors[i].effectParents[j]);
                    }
                }
                return listActors[i].obj;
            }
        }
        return null;
    }

    /// <summary>
    /// Exits early under the same conditions that make Have3DActor return true. Otherwise it first
    /// evicts unused entries through CheckCacheActor, then loads, instantiates and initialises a
    /// model, parks it hidden at local height 10000 and adds it to the pool.
    /// </summary>
    public IEnumerator Create3DActor(int actorId, bool canrepeat = false) {
        var haveObj = false;
        for (int i = 0; i < listActors.Count; i++) {
            if (listActors[i].actorId == actorId && canrepeat == false) {
                haveObj = true;
                break;
            }
            if (listActors[i].actorId == actorId && canrepeat == true && listActors[i].isUse == false) {
                haveObj = true;
                break;
            }
        }
        if (haveObj) {
            yield break;
        }
        
        CheckCacheActor();
        NHeroInfo pHeroInfo = NGlobal.HeroInfoList[actorId];
        string sPrefab = pHeroInfo.ModelPrefab;
        var pPrefab = NManagerResources2.LoadOne<GameObject>(sPrefab);
        yield return pPrefab;
        
        var pInstance = Instantiate(pPrefab) as GameObject;
        pInstance.transform.parent = this.gameObject.transform;
        pInstance.transform.localPosition = new Vector3(0f, 10000f, 0f);
        pInstance.name = pPrefab.name;

        var model = pInstance.GetComponent<NModel>();
        yield return StartCoroutine(model.Init());
        // The run animation is set to play once for lobby models before the modes are copied into
        // the added animation controller.
        model.m_pAnimModes[(int)EAnimState.EAS_Run] = WrapMode.Once;

        var pAnimController = pInstance.AddComponent<NAnimationController>();
        pAnimController.m_pAnims = model.m_pAnims;
        pAnimController.m_pAnimModes = model.m_pAnimModes;
        pAnimController.m_pAnim = model.m_pAnim;

        Actor3DObject obj = new Actor3DObject();
        obj.isUse = false;
        obj.obj = pInstance;
        obj.actorId = actorId;
        obj.obj.SetActive(false);
        // The entry joins the pool before its effects are baked, so a Get3DActor during baking
        // returns the model with no effects to replay.
        listActors.Add(obj);
        yield return StartCoroutine(NManagerEffect.BakeLobbyEffect(pHeroInfo, model, (NEffectAssemble[] eas) => {
            if (eas != null && eas.Length > 0) {
                obj.effectAssembles = eas;
                // Each effect's parent is stored alongside it, because Get3DActor passes that
                // parent when it replays the effect.
                obj.effectParents = eas.Select(ea => ea.Parent).ToArray();
            }
        }));
    }

    /// <summary>
    /// Entries are matched by object reference, and an object not in the pool is ignored. A match
    /// is returned to the pool: marked unused, reparented and parked at height 10000, hidden, and
    /// its effects are stopped.
    /// </summary>
    public void Delete3DActor(GameObject obj) {
        for (int i = 0; i < listActors.Count; i++) {
            if (listActors[i].obj == obj) {
                listActors[i].isUse = false;
                listActors[i].obj.transform.parent = this.gameObject.transform;
                listActors[i].obj.transform.localPosition = new Vector3(0f, 10000f, 0f);
                listActors[i].obj.SetActive(false);
                if (listActors[i].effectAssembles != null) {
                    for (int j = 0; j < listActors[i].effectAssembles.Length; j++) {
                        NManagerEffect.StopLobbyEffect(listActors[i].effectAssembles[j]);
                    }
                }
                break;
            }
        }
    }

    /// <summary>
    /// Uses the same two matching rules as Get3DActor, but only reports the result without marking
    /// anything.
    /// </summary>
    public bool Have3DActor(int actorId, bool canrepeat = false) {
        for (int i = 0; i < listActors.Count; i++) {
            if (listActors[i].actorId == actorId && canrepeat == false) {
                return true;
            }
            if (listActors[i].actorId == actorId && canrepeat == true && listActors[i].isUse == false) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Does nothing below 8 entries. At 8 or more it removes every unused entry, freeing its model
    /// assets, cache entries and effects, then unloads unused assets. For example, with 9 entries
    /// and 3 in use, 6 are removed; entries in use are never removed, so the pool can stay above 8.
    /// </summary>
    public void CheckCacheActor() {
        if (listActors.Count >= 8) {
            for (int i = 0; i < listActors.Count; i++) {
                if (listActors[i].isUse == false) {
                    var models = listActors[i].obj.GetComponentsInChildren<NModel>(true);
                    if(models[0] != null){
                        models[0].DestroyAsset();
                        var fbx = models[0].FBXName;
                        var tex = models[0].Textures;
                        NManagerResources2.ClearCached(fbx);
                        for(int j = tex.Count - 1; j >= 0;j--){
                            NManagerResources2.ClearCached(tex[j]);
                        }
                    }
                    Destroy(listActors[i].obj);
                    if (listActors[i].effectAssembles != null) {
                        for (int j = listActors[i].effectAssembles.Length - 1; j >= 0; j--) {
                            NManagerEffect.CullLobbyEffect(listActors[i].effectAssembles[j]);
                            Destroy(listActors[i].effectAssembles[j].gameObject);
                        }
                    }
                    listActors.RemoveAt(i);
                    // Stepping the index back after RemoveAt makes the next pass look at the entry
                    // that moved into slot i.
                    i--;
                }
            }
            Resources.UnloadUnusedAssets();
        }
    }

    /// <summary>
    /// Dictionary.Add throws on a repeated key, so each panel name can appear only once here.
    /// </summary>
    private void InitFunctionMap() {
        m_functionOpenMap = new Dictionary<string, SFunctionOpenObject>();
        m_functionOpenMap.Add("UIRMBChangeGold", new SFunctionOpenObject(EFunctionType.BuyGold, 120007));
        m_functionOpenMap.Add("UILuaMainRune", new SFunctionOpenObject(EFunctionType.Rune,120017));
        m_functionOpenMap.Add("UIPVPPanel", new SFunctionOpenObject(EFunctionType.Arena,120002));
        m_functionOpenMap.Add("UILuaTalent", new SFunctionOpenObject(EFunctionType.Talent,120014));
        m_functionOpenMap.Add("UILuaPata", new SFunctionOpenObject(EFunctionType.Pata, 120011));
        m_functionOpenMap.Add("UISignIn", new SFunctionOpenObject(EFunctionType.SignIn, 120018));
        m_functionOpenMap.Add("UILuaCloister", new SFunctionOpenObject(EFunctionType.Coister, 120016));
        m_functionOpenMap.Add("UIBecomeLevel", new SFunctionOpenObject(EFunctionType.ComingLevel, 120004));
        m_functionOpenMap.Add("UIShop", new SFunctionOpenObject(EFunctionType.NormalShop, 120001));
        m_functionOpenMap.Add("UICeremony", new SFunctionOpenObject(EFunctionType.Ceremony, 97501));
    }

    /// <summary>
    /// 主界面右上角签到图标点击之后获取签到奖励数据
    /// </summary>
    public NSysRankingAward CheckAwardData() {
        // When reward ids are pending, it picks the smallest id, taking the first one on a tie.
        // For [7, 3, 5] it keeps index 1 and looks up award 3. Otherwise it looks up the award by
        // the total sign-in count.
        if(NGlobal.MGame.SignInPackage.SignInRewardIDs.Count > 0) {
            int min_index = 0;
            int min_id = NGlobal.MGame.SignInPackage.SignInRewardIDs[0];
            for(int i = 1; i < NGlobal.MGame.SignInPackage.SignInRewardIDs.Count; i++) {
                if (min_id > NGlobal.MGame.SignInPackage.SignInRewardIDs[i]) {
                    min_id = NGlobal.MGame.SignInPackage.SignInRewardIDs[i];
                    min_index = i;
                }
            }
            return NGlobal.SysRankingAwardList.GetSignInAwardById(NGlobal.MGame.SignInPackage.SignInRewardIDs[min_index]);
        }
        return NGlobal.SysRankingAwardList.GetSignInAwardByCount(NGlobal.MGame.SignInPackage.SignInAll);
    }

    /// <summary>
    /// Panels not in the map are always allowed. A mapped panel whose function is not yet open
    /// shows its tip and is refused.
    /// </summary>
    private bool CheckIsOpen(string panelName) {
        bool result = true;
        if (m_functionOpenMap.ContainsKey(panelName)) {
            SFunctionOpenObject data = m_functionOpenMap[panelName];
            if (!NGlobal.FunctionList.IsOpenByFunctionType(data.FunctionType)) {
                result = false;
                OpenTips(data.TipIndex);
            }
        }
        return result;
    }

    /// <summary>
    /// Both opening overrides go through CheckIsOpen, so a locked panel only shows its tip and
    /// never reaches the base call.
    /// </summary>
    public override void OverLayerView(string newName = "", NIntent data = null) {
        if (CheckIsOpen(newName)) {
            base.OverLayerView(newName, data);
        }
    }

    public override void ReplaceView(string newName = "", NIntent data = null) {
        if (CheckIsOpen(newName)) {
            base.ReplaceView(newName, data);
        }
    }

    /// <summary>
    /// When the game socket closes, a one-button message is shown. Its button runs ReturnHomePage,
    /// which clears the room and level selection.
    /// </summary>
    public override void GameSocketCloseLocalPush(string name, NRpcParams results) {
        Instance.CreateInfo(NExtension.CNFormat("online_error_neterror"), EMessageType.EMT_ONEBTN, delegate() {
            Instance.ReturnHomePage();
        });
    }

    /// <summary>
    /// Acts only when UIOnLine is the top view and ViewByName resolves it to that type.
    /// </summary>
    public void CloseInputPanel() {
        string topname = this.TopViewName();
        if (topname == "UIOnLine") {
            UIOnLine view = ViewByName(topname) as UIOnLine;
            if (view != null) {
                view.OnCloseInputPanel();
            }
        }
    }
}
