-- The cloister (UI/Lobby/Lua/UILuaCloister): a row per rank, each a guardian to beat, with its
-- state; a row's button picks the rank and opens its info (UILuaCloisterInfo).
UILuaCloister = {}

-- The state of a row (RuneItemState: 1 locked, 2 complete, 3 open) as its text key.
UILuaCloister.StateTexts = { "cloister_locked", "cloister_complete", "cloister_open" }

local view

function UILuaCloister.OpenPanel(self, intent)
    view = self
    UILuaCloister.Show()
end

function UILuaCloister.RefreshPanel(self)
    UILuaCloister.Show()
end

function UILuaCloister.Show()
    local cloister = NGlobal.MGame.CloisterPackage
    for rank = 1, cloister:GetCount() do
        local item = cloister:GetItemByRank(rank)
        view:Push("_cloisterPlayer" .. rank, item.PlayerInfo.NickName)
        view:Push("_cloisterState" .. rank, NManagerLanguage.TextByKeyAndValue(UILuaCloister.StateTexts[item.State]))
    end
end

for rank = 1, 3 do
    UILuaCloister["Rank" .. rank] = {
        Event = function(button)
            NGlobal.MGame.SelectCloisterRank = rank
            NContainerLobby.Instance:OverLayerView("UILuaCloisterInfo", nil)
        end
    }
end
