-- A day's box of the purchases' offers (opened over the offer with the day, "_dayBox", a
-- SyncEventContinueDay0): the day and what its purchases give.
UILuaDayPurchaseBoxShow = {}

function UILuaDayPurchaseBoxShow.OpenPanel(self, intent)
    local day = intent:Value("_dayBox")
    local texts = {}
    for i = 0, day.GetRewardCount - 1 do
        local reward = day:GetGetReward(i)
        texts[#texts + 1] = RewardText(reward.AwardType, reward.StuffItemId, reward.StuffItemCount)
    end
    self:Push("_day", NManagerLanguage.TextByKeyAndValue(97401, day.DayIndex))
    self:Push("_dayRewards", table.concat(texts, ", "))
end
