/// <summary>
/// Lobby map view that loads its Lua panel class when awakened, and on each open pushes badge and
/// visibility values from the global game state before handing control to the Lua handler
/// LobbyMap_OpenPanel. The remaining public methods are button handlers. Each opens one destination
/// through NContainerLobby, a Lua function or a server request, and most then record an analytics
/// open event named after that destination. OpenOnLine and OpenSignInPanel wait for an asynchronous
/// reply before switching views.
/// </summary>
public class UILobbyMap : NViewBase
{
    static Callback<bool> s_boolCallback;
    static Callback s_callback;
    public UILobbyMap()
    {
    }
    protected override void Awake()
    {
        base.Awake();

        // The Lua class path is NConstValue.LuaPath followed by .Panel.UILobbyMap, so this view's
        // Lua side must sit under that base path.
        string path = string.Format("{0}.Panel.UILobbyMap", NConstValue.LuaPath);

        LuaScriptMgr.Instance.LoadLuaClass(path);
    }
    public override void OpenPanel(NIntent data)
    {
        base.OpenPanel(data);

        // These four keys are pushed as null, while the keys after them carry live values read
        // from the mail, competition, tower, rune, activity and VIP shop state.
        Push("_lottoPoint", null);
        Push("_dailyCheckPoint", null);
        Push("_trialCheckPoint", null);
        Push("_becomePoint", null);
        Push("_mailPoint", NGlobal.MGame.MailPackage.sync_isNewMail);
        Push("_competitionPonit", NGlobal.MGame.sync_isNewCompetition);
        Push("_demonTowerPoint", NGlobal.MGame.PataPackage.DemonTowerDot);
        Push("_runePoint", NGlobal.MGame.RunePackage.HasOperateRuneSlot());
        Push("_8daysEnterPoint", NGlobal.MGame.ActivityPackage.IsPointForType2);
        Push("_first8DaysIsShow", NGlobal.MGame.ActivityPackage.IsShowForType2);
        Push("_firstPurchaseIsShow", NGlobal.MGame.ActivityPackage.IsFirstPurchaseIsShow);
        Push("_addUpPurchaseIsShow", NGlobal.MGame.ActivityPackage.IsAddUpPurchaseIsShow);
        Push("_vipShopShow", NGlobal.MGame.VipShopPackage.isSyncShow);

        // These two keys get fixed values, true and 1, on every open.
        Push("_isShowEventBtn", true);
        Push("_isShowSignInBtn", 1);

        // The Lua handler runs after all the values above are pushed, and previous_function is
        // reset to null only after that call.
        LuaScriptMgr.Instance.CallLuaFunction("LobbyMap_OpenPanel", data);
        Push("previous_function", null);
    }

    public void OpenLevelMap()
    {
        NContainerLobby.Instance.OpenLevelMap();

        NManagerAnalytics.Instance.OpenEvent("LevelMap");
    }
    public void OpenUIMail()
    {
        NRequest.ShowMailReq();
        NManagerAnalytics.Instance.OpenEvent("Mail");
    }

    public void OpenRunePanel()
    {
        LuaScriptMgr.Instance.CallLuaFunction("OpenMainRunePanel");
    }

    public void OpenGodRoad()
    {
        NContainerLobby.Instance.OpenGodRoad();

        NManagerAnalytics.Instance.OpenEvent("GoldRoad");
    }
    public void OpenLottoGame()
    {
        NIntent intent = new NIntent();
        // The lotto view reads curIndexData as its starting prize pool, so from here it always
        // opens on pool 0.
        intent.Push("curIndexData", 0);
        NContainerLobby.Instance.ReplaceView("UILottoGame", intent);

        NManagerAnalytics.Instance.OpenEvent("Lotto");
    }
    public void OpenPVPPanel()
    {
        NRequest.RequestAttackPlayerTeam();

        NManagerAnalytics.Instance.OpenEvent("pvp");
    }
    public void OpenOnLine()
    {
        // The wait indicator is closed at the start of the callback, so it is dismissed on both
        // the success and the error path.
        NContainerLobby.Instance.RunWait();
        NGlobal.MGame.MPVEPackage.GetMyIpEx((error) => 
        { 
            NContainerLobby.Instance.CloseWait();
            
            if (!error)
            {
                NContainerLobby.Instance.ReplaceView("UIOnLine", null);

                NManagerAnalytics.Instance.OpenEvent("OnLine");
            }
            else
            {
                NContainerLobby.Instance.OpenCNFormatTips("online_error_myiperror");
            }
            
        });
    }
    public void OpenRecharge()
    {
        LuaScriptMgr.Instance.CallLuaFunction("OpenVipPanel");
    }
    public void OpenBecome()
    {
        NContainerLobby.Instance.OpenBecomeMap();

        NManagerAnalytics.Instance.OpenEvent("Become");
    }
    public void OpenTrial()
    {
        NContainerLobby.Instance.ReplaceView("UITrial");

        NManagerAnalytics.Instance.OpenEvent("Trial");
    }
    public void OpenUIRankingList()
    {
        LuaScriptMgr.Instance.CallLuaFunction("OpenRankPanel", 1);

        NManagerAnalytics.Instance.OpenEvent("Rank");
    }
    public void OpenUIShop()
    {
        // OpenUIShop and OpenUIVipShop call the same Lua function and differ only in the argument
        // passed, 1 or 5.
        LuaScriptMgr.Instance.CallLuaFunction("OpenShopPanel", 1);

        NManagerAnalytics.Instance.OpenEvent("Shop");
    }
    public void OpenUIVipShop()
    {
        LuaScriptMgr.Instance.CallLuaFunction("OpenShopPanel", 5);

        NManagerAnalytics.Instance.OpenEvent("Vip_shop");
    }
    public void OpenMainActivityPanel()
    {
        LuaScriptMgr.Instance.CallLuaFunction("OpenMainActivityPanel");
        NManagerAnalytics.Instance.OpenEvent("MainActivity");
    }
    public void OpenFirstPurchasesPanel()
    {
        LuaScriptMgr.Instance.CallLuaFunction("OpenFirstPurchases");
        NManagerAnalytics.Instance.OpenEvent("FirstPurchases");
    }
    public void OpenAddUpPurchasesGetHeroPanel()
    {
        LuaScriptMgr.Instance.CallLuaFunction("OpenAddUpPurchasesGetHero");
        NManagerAnalytics.Instance.OpenEvent("AddUpPurchases");
    }
    public void OpenFirstEightDaySendAwards()
    {
        LuaScriptMgr.Instance.CallLuaFunction("OpenFirstEnterEightDays");
        NManagerAnalytics.Instance.OpenEvent("FirstEnterEightDays");
    }
    public void OpenSignInPanel()
    {
        // The sign-in view opens and the event is logged only inside the callback of the
        // ranking-award sync for the sign-in ranking type.
        NRequest.RequestSyncRankingAwards((int)com.norbelio.common.proto.client.RankingType.RankingSignIn,
            () => {

                NContainerLobby.Instance.ReplaceView("UISignIn");

                NManagerAnalytics.Instance.OpenEvent("Sign");

            }
        );
    }

    public void OpenPataPanel()
    {
        LuaScriptMgr.Instance.CallLuaFunction("OpenDemonTowerPanel");

        NManagerAnalytics.Instance.OpenEvent("Pata");
    }
    /// <summary>
    /// Unlike most handlers here, this one and OpenAutoJungling log no analytics event.
    /// </summary>
    public void OpenCloisterPanel()
    {
        NContainerLobby.Instance.OpenCloisterMap();
    }
    public void OpenAutoJungling()
    {
        NContainerLobby.Instance.OpenJunglingMap();
    }
    public void OpenGuildPanel()
    {
        LuaScriptMgr.Instance.CallLuaFunction("OpenGuildPanel");

        NManagerAnalytics.Instance.OpenEvent("Guild");
    }
    public void TempEvent()
    {
		NContainerLobby.Instance.OpenTips (98);
    }
    public void OnKp_AllMamber()
    {

    }
}
