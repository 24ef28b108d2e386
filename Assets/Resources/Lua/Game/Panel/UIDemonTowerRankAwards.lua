-- The tower's boxes (UI/Lobby/Lua/UIDemonTowerRankAwards, over the tower): the box of the best
-- layer cleared and its gold (NSysDemonTower's awards); take, and back to the tower.
UIDemonTowerRankAwards = { Take = {}, Close = {} }

local view

function UIDemonTowerRankAwards.OpenPanel(self, intent)
    view = self
    local layer = NGlobal.MGame.PataPackage.demonPoint
    self:Push("_towerBoxLayer", layer)
    local awards = NGlobal.SysDemonTowerList:GetDemonTowerAwards(layer)
    self:Push("_towerBoxGold", awards.Count > 0 and awards:get_Item(0).AwardCount or 0)
end

function UIDemonTowerRankAwards.Take.Event(button)
    NToLuaInterface.RequestDemonTowerBoxRewards(NGlobal.MGame.PataPackage.demonPoint, function(response)
        view:Push("_towerBoxTaken", NManagerLanguage.TextByKeyAndValue("demonTower_box_taken"))
    end)
end

function UIDemonTowerRankAwards.Close.Event(button)
    NContainerLobby.Instance:BackView()
end
