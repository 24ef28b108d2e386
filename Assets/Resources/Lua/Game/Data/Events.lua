-- The global functions of the events part that the C# calls by name: the ranking, activity and
-- purchase screens' openers, and the values the activity package asks for.

-- kind is the ranking the list opens on (1 from the lobby map, 2 from the tower).
function OpenRankPanel(kind)
    local intent = NIntent.Create()
    intent:Push("_rankKind", kind)
    NContainerLobby.Instance:ReplaceView("UILuaRankingList", intent)
end

function OpenMainActivityPanel()
    NContainerLobby.Instance:ReplaceView("UIAllActivityPanel", nil)
end

function OpenFirstPurchases()
    NContainerLobby.Instance:ReplaceView("UIFirstPurchases", nil)
end

function OpenAddUpPurchasesGetHero()
    NContainerLobby.Instance:ReplaceView("UIAddUpPutchaseGetHero", nil)
end

function OpenFirstEnterEightDays()
    NContainerLobby.Instance:ReplaceView("UIFirstEnterEightDays", nil)
end

-- The day of an event that started at startTime (seconds) that today is: 1 on its first day.
function GetTodayIsFirstFewDays(startTime)
    return (NGlobal.MGame:ServerTime() - startTime) // 86400 + 1
end

-- How much of a reward (NRewardItemData) the player holds: gold, diamonds, or the item's count.
function GetRewardItemCurrentCount(reward)
    if reward.AwardType == 2 then
        return NGlobal.MGame.playerInfo.Gold
    elseif reward.AwardType == 1 then
        return NGlobal.MGame.playerInfo.Rmb
    end
    return NGlobal.MGame.StuffInfoPackage:ItemCount(reward.AwardId)
end

-- The texts of the currencies' names (as NUICurrencyItem names them), and the award types of
-- items and heroes.
local rewardNames = { [1] = 472, [2] = 471, [3] = 467, [44] = 468 }
local itemAward = 39
local heroAward = 11

-- A reward's name, with its count when it has one: "Gold x100". Every list of rewards that the
-- screens show names them so.
function RewardText(awardType, id, count)
    local name
    if awardType == itemAward then
        name = NGlobal.SysItemInfoList:GetItemByIndex(id).Name
    elseif awardType == heroAward then
        name = NManagerLanguage.TextByKeyAndValue(tostring(NUtils.NumberOffset(id, 1) + id))
    else
        name = NManagerLanguage.TextByKeyAndValue(rewardNames[awardType] or 0)
    end
    if count > 0 then
        name = name .. " x" .. count
    end
    return name
end

-- The count rewards of a list, one after another: reward(i) gives the type, id and count of the
-- i-th (from 0).
function RewardListText(count, reward)
    local texts = {}
    for i = 0, count - 1 do
        texts[#texts + 1] = RewardText(reward(i))
    end
    return table.concat(texts, ", ")
end

-- The rewards of a list (NRewardItemData), one after another.
function RewardsText(rewards)
    return RewardListText(rewards.Count, function(i)
        local reward = rewards:get_Item(i)
        return reward.AwardType, reward.AwardId, reward.AwardCount
    end)
end

-- A reward (NRewardItemData) that a view's C# hands to a Lua widget (a leaf with a tree of its
-- own): its name and count, under "_reward".
RewardItem = {}

function RewardItem.Event(self, reward)
    self:Push("_reward", RewardText(reward.AwardType, reward.AwardId, reward.AwardCount))
end

-- The same in a list's row (NLuaTableCell), under "_award".
AwardRow = {}

function AwardRow.DrawCell(self, index, award)
    self:Push("_award", RewardText(award.AwardType, award.AwardId, award.AwardCount))
end

-- The gold and diamonds of a list of awards (NRewardItemData) that the server gave reach the
-- player's figures, for an answer that carries only the reward's state.
function AddRewardCurrencies(awards)
    for i = 0, awards.Count - 1 do
        local award = awards:get_Item(i)
        if award.AwardType == 2 then
            NGlobal.MGame:SubPlayerGold(-award.AwardCount)
        elseif award.AwardType == 1 then
            NGlobal.MGame:SubPlayerRmb(-award.AwardCount)
        end
    end
end

-- An event's reward taken: the answer carries the event alone, so the event table's awards, which
-- the server gave, go to the player's figures here; then they show. The request has put the taken
-- event in the activity package; the eight days' marker follows it.
function EventRewardTaken(event)
    local package = NGlobal.MGame.ActivityPackage
    package.IsPointForType2 = package:GetLocalEventPointForType2()
    local awards = NGlobal.SysEvent:GetAwardListById(event.EventId)
    AddRewardCurrencies(awards)
    NContainerLobby.Instance:OpenRewardInfo(awards, 8)
end

-- A row of a list of events (an activity page of a type's events, the first purchase, the eight
-- days): the event's name, progress and rewards, and Take, or Got once its reward is taken.
EventRow = { Take = {} }

function EventRow.DrawCell(self, index, event)
    local row = NGlobal.SysEvent:GetItemById(event.EventId)
    self:Push("_name", row.Event_Name)
    self:Push("_progress", event.Target .. "/" .. row.Target)
    self:Push("_rewards", RewardsText(row.AwardList))
    self:Push("_accepted", event.IsAccept)
    GuildRow(self, { cell = self, event = event })
end

function EventRow.Take.Event(button)
    local row = GuildRowData(button)
    NToLuaInterface.RequestGetEventRewards(row.event.Id, function(response)
        row.cell:Push("_accepted", true)
        EventRewardTaken(row.event)
    end)
end

-- The level map's star box part (UILevelMap/StarBox/Boxes, a Lua leaf of the map's tree): the
-- chapter the map shows ("_starBoxData"), whose boxes' buttons each open UILuaLevelMapBoxShow on
-- their box.
LevelMapBoxes = {}
local starBox

function LevelMapBoxes.Awake(self)
    self:RegisterEvent("_starBoxData", function(key, intent)
        starBox = intent
    end)
end

for index = 1, 3 do
    LevelMapBoxes["Box" .. index] = { Event = function(button)
        local intent = NIntent.Create()
        intent:Push("_chapter", starBox:Value("_chapter"))
        intent:Push("_pveType", starBox:Value("_pveType"))
        intent:Push("_starAwardIndex", index)
        NContainerLobby.Instance:OverLayerView("UILuaLevelMapBoxShow", intent)
    end }
end
