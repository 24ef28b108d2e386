-- The tower's boxes (UI/Lobby/Lua/UIDemonTowerRankAwards, over the tower): the box of the best
-- layer cleared and its gold (NSysDemonTower's awards); take, and back to the tower.
UIDemonTowerRankAwards = { Take = {} }

local view

function UIDemonTowerRankAwards.OpenPanel(self, intent)
    view = self
    local layer = NGlobal.MGame.PataPackage.demonPoint
    self:Push("_towerBoxLayer", layer)
    -- No layer cleared yet: no box. The layer's first award is its gold, "type:id:count".
    local awards = NGlobal.SysDemonTowerList:GetDemonTowerAwards(layer)
    local gold = awards ~= nil and awards.Count > 0 and string.match(awards:get_Item(0), ":(%d+)$") or "0"
    self:Push("_towerBoxGold", gold)
end

function UIDemonTowerRankAwards.Take.Event(button)
    NToLuaInterface.RequestDemonTowerBoxRewards(NGlobal.MGame.PataPackage.demonPoint, function(response)
        view:Push("_towerBoxTaken", NManagerLanguage.TextByKeyAndValue("demonTower_box_taken"))
    end)
end
