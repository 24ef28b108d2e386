-- A mop-up's result, over the level's info (opened with the server's "LevelMopUpData"): the level
-- swept, how often it was played today, and what the sweep gave, one line each: the level's gold
-- and exp, then its drops (the map row's Gold, Exp and dropInfo, as the server gives them).
UIRaidsPanel = {}

-- The texts of the currencies' names (as NUICurrencyItem names them).
local goldName = 471
local expName = 467
local lines = 4

function UIRaidsPanel.OpenPanel(self, intent)
    local levelId = NGlobal.MGame.SelectLevelID
    local map = NGlobal.MapInfoList:GetItemByIndex(levelId)
    self:Push("_raidsName", map.Name)
    self:Push("_raidsCount", NGlobal.MGame:LevelDataByLevelId(levelId).DailyCount)
    local rewards = {
        NManagerLanguage.TextByKeyAndValue(goldName) .. " x" .. map.Gold,
        NManagerLanguage.TextByKeyAndValue(expName) .. " x" .. map.Exp,
    }
    for item, count in string.gmatch(map.dropInfo, "(%d+):(%d+)") do
        table.insert(rewards, NGlobal.SysItemInfoList:GetItemByIndex(tonumber(item)).Name .. " x" .. count)
    end
    for i = 1, lines do
        self:Push("_raidsReward" .. i, rewards[i] or "")
    end
end
