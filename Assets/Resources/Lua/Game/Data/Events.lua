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
