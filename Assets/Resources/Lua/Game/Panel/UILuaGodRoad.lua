-- The god road (UI/Lobby/Lua/UILuaGodRoad): the stage reached, the player met there and the gold
-- of its box; the fight (the team screen, then the battle), the box of the stage cleared last and
-- the reset to the first stage.
UILuaGodRoad = {}

local view

function UILuaGodRoad.OpenPanel(self, intent)
    view = self
    UILuaGodRoad.Show()
end

-- Shows the road as the game last heard it from the server.
function UILuaGodRoad.Show()
    local road = NGlobal.MGame.godRoadCacheData
    local stage = road.CurrentItem
    view:Push("_godRoadStage", stage)
    view:Push("_godRoadPlayer", road.GodItem.PalyerName)
    view:Push("_godRoadLevel", road.GodItem.PlayerLevel)
    view:Push("_godRoadResets", road.RemainResetCount)
    if stage <= road.RewardGoldNumsCount then
        view:Push("_godRoadGold", road:GetRewardGoldNums(stage - 1))
    end
end

UILuaGodRoad.Fight = {}

function UILuaGodRoad.Fight.Event(button)
    NContainerLobby.Instance:EnterGodRoadLevel()
end

-- The box of the stage cleared last (counted from 0).
-- The box of the stage cleared last (boxes count from 0).
UILuaGodRoad.Box = {}

function UILuaGodRoad.Box.Event(button)
    local road = NGlobal.MGame.godRoadCacheData
    NToLuaInterface.RequestGodRoadBoxReward(road.CurrentItem - 2, UILuaGodRoad.Show)
end

UILuaGodRoad.Reset = {}

function UILuaGodRoad.Reset.Event(button)
    NToLuaInterface.RequestGodRoad(true, UILuaGodRoad.Show)
end
