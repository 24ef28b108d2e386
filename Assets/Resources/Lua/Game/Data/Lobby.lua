-- The Lua parts of the lobby's base views and of the player's screens that C# does not run.

-- The player bar's figures (UILobbyPlayer/Bar, a NLuaLeafWidgetBase of the bar's tree; its first
-- object is the bar). The view pushes them when it opens; they are pushed again whenever the
-- player's data changes, and the hearts, which the view pushes as nil, are worked out here, with
-- the courage (bought today out of the day's), which follows its own changes too.
LobbyPlayerBar = {}

function LobbyPlayerBar.Awake(self)
    local bar = self.GameObjects[1]
    local function icon()
        local head = NLuaToUnity.FindGameObjectAsComponent("Head", "PlayerHeadIcon", bar)
        head:SetPlayerHeadIcon(self:Value("_playerIcon"), self:Value("_playerIconKuang"), 0)
    end
    local function courage()
        local courage = NGlobal.MGame.syncCourage
        self:Push("_playerCouragePoint", courage.DailyCurrentCount .. "/" .. courage.DailyCount)
    end
    local function heart(key, value)
        if value == nil then
            local heart = NGlobal.MGame.syncHeart
            self:Push("_playerHeart", heart.Heart .. "/" .. heart.MaxHeart)
            courage()
        end
    end
    self:RegisterEvent("_updateCouragePoint", courage)
    self:RegisterEvent("_playerIconKuang", icon)
    self:RegisterEvent("_playerHeart", heart)
    self:RegisterEvent("_updateHeart", heart)
    self:RegisterEvent("_playerInfoUpdate", function()
        local info = NGlobal.MGame.playerInfo
        self:Push("_playerName", info.NickName)
        self:Push("_playerLevel", info.Level)
        self:Push("_playerGold", info.Gold)
        self:Push("_playerRmb", info.Rmb)
        self:Push("_playerIcon", info.Icon)
        self:Push("_playerIconKuang", info.Iconkuang)
        self:Push("_playerVip", NGlobal.MGame.Vip.VipLevel)
    end)
end

-- Buttons run by Lua (NLuaEventButton: a click calls Event of the table its m_luaClass names).
-- LobbyOpen.<view> opens the view over the one it sits on, on every screen.
local function opener(view)
    return { Event = function(self) NContainerLobby.Instance:OverLayerView(view, nil) end }
end

LobbyOpen = {
    UIPlayerInfoPanel = opener("UIPlayerInfoPanel"),
    UILuaChangeIcon = opener("UILuaChangeIcon"),
    UIChangeIconBg = opener("UIChangeIconBg"),
    UIServerList = opener("UIServerList"),
    UIWorldTime = opener("UIWorldTime"),
    UIIntroHelper = opener("UIIntroHelper"),
    UIPreviousFunction = opener("UIPreviousFunction"),
    UICeremony = opener("UICeremony"),
    UICeremonyEndReward = opener("UICeremonyEndReward"),
    UIBuyExp = opener("UIBuyExp"),
    UITalentPropDetail = opener("UITalentPropDetail"),
    UIRuneCheckup = opener("UIRuneCheckup"),
    UISkipLayerDemonTower = opener("UISkipLayerDemonTower"),
    UIDemonTowerRankAwards = opener("UIDemonTowerRankAwards"),
    UICompetitionRankAwards = opener("UICompetitionRankAwards"),
    UIJunglingSelectActor = opener("UIJunglingSelectActor"),
    UILuaCreateGuild = opener("UILuaCreateGuild"),
    UIEditNote = opener("UIEditNote"),
    UIGuildMemberMail = opener("UIGuildMemberMail"),
    UIDonateGetRewards = opener("UIDonateGetRewards"),
    KP_AllMember = opener("KP_AllMember"),
}

-- Closes the view it sits on: the close and back buttons of every screen.
LobbyBack = {}

function LobbyBack.Event(self)
    NContainerLobby.Instance:BackView()
end

LobbyBuyCourage = {}

function LobbyBuyCourage.Event(self)
    NContainerLobby.Instance:OnBuyCouragePoint()
end
