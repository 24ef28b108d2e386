-- A mop-up's result, over the level's info (opened with the server's "LevelMopUpData"): the level
-- swept and how often it was played today.
UIRaidsPanel = {}

function UIRaidsPanel.OpenPanel(self, intent)
    local levelId = NGlobal.MGame.SelectLevelID
    local level = NGlobal.MGame:LevelDataByLevelId(levelId)
    self:Push("_raidsName", NGlobal.MapInfoList:GetItemByIndex(levelId).Name)
    self:Push("_raidsCount", level.DailyCount)
end
