-- A mop-up's result, over the level's info (opened with the server's "LevelMopUpData"): the level
-- swept, how often it was played today, and what the sweep gave, one line each: the level's gold
-- and exp, then its drops (the map row's Gold, Exp and dropInfo, as the server gives them).
UIRaidsPanel = {}

-- The award types (CommonAwardType) of gold, exp and items.
local gold, exp, item = 2, 3, 39
local lines = 4

function UIRaidsPanel.OpenPanel(self, intent)
    local levelId = NGlobal.MGame.SelectLevelID
    local map = NGlobal.MapInfoList:GetItemByIndex(levelId)
    self:Push("_raidsName", map.Name)
    self:Push("_raidsCount", NGlobal.MGame:LevelDataByLevelId(levelId).DailyCount)
    local rewards = { RewardText(gold, 0, map.Gold), RewardText(exp, 0, map.Exp) }
    for id, count in string.gmatch(map.dropInfo, "(%d+):(%d+)") do
        table.insert(rewards, RewardText(item, tonumber(id), tonumber(count)))
    end
    for i = 1, lines do
        self:Push("_raidsReward" .. i, rewards[i] or "")
    end
end
