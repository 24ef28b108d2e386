-- A day's box of the purchases' offers (opened over the offer with the day, "_dayBox", a
-- SyncEventContinueDay0): the day and what its purchases give.
UILuaDayPurchaseBoxShow = {}

function UILuaDayPurchaseBoxShow.OpenPanel(self, intent)
    local day = intent:Value("_dayBox")
    self:Push("_day", NManagerLanguage.TextByKeyAndValue(97401, day.DayIndex))
    self:Push("_dayRewards", RewardListText(day.GetRewardCount, function(i)
        local reward = day:GetGetReward(i)
        return reward.AwardType, reward.StuffItemId, reward.StuffItemCount
    end))
end
