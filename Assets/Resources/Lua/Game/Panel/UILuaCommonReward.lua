-- The rewards a player has just been given (NContainerLobby.OpenRewardInfo): one line each, the
-- item's name or the currency's, and the count. OK runs the giver's callback, which closes the
-- view first.
UILuaCommonReward = {}

local lines = 4

function UILuaCommonReward.OpenPanel(self, intent)
    UILuaCommonReward.callback = intent:Value("_commonRewardCallback")
    local rewards = intent:Value("_commonRewardValue")
    for i = 1, lines do
        local text = ""
        if i <= rewards.Count then
            local reward = rewards:get_Item(i - 1)
            text = RewardText(reward.AwardType, reward.AwardId, reward.AwardCount)
        end
        self:Push("_reward" .. i, text)
    end
end

UILuaCommonReward.Ok = {}

function UILuaCommonReward.Ok.Event(button)
    UILuaCommonReward.callback()
end
