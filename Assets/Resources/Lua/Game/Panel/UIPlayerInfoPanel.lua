-- The player's info (UI/Lobby/Lua/UIPlayerInfoPanel), drawn again when the player's data changes;
-- ChangeName renames the player with the name typed (NContainerLobby asks first for the price).
UIPlayerInfoPanel = {}

local function draw(self)
    local info = NGlobal.MGame.playerInfo
    self:Push("_playerName", info.NickName)
    self:Push("_playerLevel", info.Level)
    self:Push("_playerId", info.UserId)
end

function UIPlayerInfoPanel.Awake(self)
    UIPlayerInfoPanel.view = self
    self:RegisterEvent("_playerInfoUpdate", function() draw(self) end)
end

function UIPlayerInfoPanel.OpenPanel(self, intent)
    draw(self)
end

UIPlayerInfoPanel.ChangeName = {}

function UIPlayerInfoPanel.ChangeName.Event(button)
    -- Nothing typed yet is an empty name, which the server refuses with its code.
    local name = UIPlayerInfoPanel.view:Value("_newName") or ""
    NContainerLobby.Instance:OnChangePlayerName(function()
        NToLuaInterface.UpdateNickName(name, function(success) end)
    end)
end
