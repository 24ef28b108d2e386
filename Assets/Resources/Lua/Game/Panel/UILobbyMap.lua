-- The Lua side of the lobby map. UILobbyMap (C#) requires this module when it wakes and calls
-- LobbyMap_OpenPanel(data) each time the map opens, after it has pushed the map's markers into
-- its tree; the hook has nothing more to do, as the markers pushed as nil are worked out by
-- LobbyMapPoints.
function LobbyMap_OpenPanel(data)
end

-- The map's markers that the map pushes as nil, and that the game broadcasts as nil when what they
-- mark changes, worked out here (UILobbyMap/Points, a Lua leaf of the map's tree): a free lotto
-- draw; today's sign-in not made yet, or the added-up sign-in award reached; a new become. The
-- mail's marker follows the mailbox, which is broadcast after a mail is read or taken.
LobbyMapPoints = {}

function LobbyMapPoints.Awake(self)
    local game = NGlobal.MGame
    self:RegisterEvent("_lottoPoint", function()
        self:Push("_lottoPointShow", (game.syncGold <= 0 and game.lotto_freeCount > 0) or game.syncRmb <= 0)
    end)
    self:RegisterEvent("_dailyCheckPoint", function()
        local signIn = game.SignInPackage
        local award = NContainerLobby.Instance:CheckAwardData()
        self:Push("_dailyCheckPointShow", signIn.SignTimes == 0 or (award ~= nil and signIn.SignInAll >= award.rank_up))
    end)
    self:RegisterEvent("_becomePoint", function()
        self:Push("_becomePointShow", game.BecomePackage.IsPoint)
    end)
    self:RegisterEvent("_mailResponse", function()
        self:Push("_mailPoint", game.MailPackage.sync_isNewMail)
    end)
end
