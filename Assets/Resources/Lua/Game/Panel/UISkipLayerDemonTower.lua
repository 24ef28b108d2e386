-- The tower's skip (UI/Lobby/Lua/UISkipLayerDemonTower, over the tower): the layer to climb and
-- the layer the last climb reached, up to which the skip clears the tower; skip, and back to the
-- tower.
UISkipLayerDemonTower = { Skip = {} }

function UISkipLayerDemonTower.OpenPanel(self, intent)
    local tower = NGlobal.MGame.PataPackage
    self:Push("_skipLayerFrom", tower.curLayer)
    self:Push("_skipLayerTo", tower.LastDemonTowerLayer)
end

function UISkipLayerDemonTower.Skip.Event(button)
    NToLuaInterface.RequestDemonTowerSkipLayers(function()
        NContainerLobby.Instance:BackView()
    end)
end
