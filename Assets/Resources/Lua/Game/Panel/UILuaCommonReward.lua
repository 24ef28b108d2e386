-- The rewards a player has just been given (NContainerLobby.OpenRewardInfo): one line each, the
-- item's name or the currency's, and the count. OK runs the giver's callback, which closes the
-- view first.
UILuaCommonReward = {}

-- The texts of the currencies' names (as NUICurrencyItem names them).
local currencyNames = { [1] = 472, [2] = 471, [3] = 467, [44] = 468 }
local itemAward = 39
local lines = 4

function UILuaCommonReward.OpenPanel(self, intent)
    UILuaCommonReward.callback = intent:Value("_commonRewardCallback")
    local rewards = intent:Value("_commonRewardValue")
    for i = 1, lines do
        local text = ""
        if i <= rewards.Count then
            local reward = rewards:get_Item(i - 1)
            local name
            if reward.AwardType == itemAward then
                name = NGlobal.SysItemInfoList:GetItemByIndex(reward.AwardId).Name
            else
                name = NManagerLanguage.TextByKeyAndValue(currencyNames[reward.AwardType] or 0)
            end
            text = name .. " x" .. reward.AwardCount
        end
        self:Push("_reward" .. i, text)
    end
end

UILuaCommonReward.Ok = {}

function UILuaCommonReward.Ok.Event(button)
    UILuaCommonReward.callback()
end
