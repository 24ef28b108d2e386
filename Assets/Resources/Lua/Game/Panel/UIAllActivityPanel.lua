-- All activities (OpenMainActivityPanel): opening syncs the server's events and operation
-- activities and draws a tab for each kind of event; the page of the tab pressed shows its event
-- ("_eventId"), its rewards and whether they are taken ("_eventAccepted"), and its button takes
-- them; a kind whose page is a list (template 2) lists its events ("_typeEvents", EventRow). The
-- operation activities' items are listed below, each with its own Take.
UIAllActivityPanel = {}

function UIAllActivityPanel.Awake(self)
    NLuaToUnity.AddUiButtonClickEventHandler(self.GameObjects[1], function() UIAllActivityPanel.Take(self) end)
    self:RegisterEvent("_eventId", function(key, event)
        self:Push("_eventAccepted", event.IsAccept)
    end)
    self:RegisterEvent("_awardTableData", function(key, eventId)
        self:Push("_eventRewards", RewardsText(NGlobal.SysEvent:GetAwardListById(eventId)))
    end)
    self:RegisterEvent("_Template2ListTableData", function(key, eventType)
        self:Push("_typeEvents", NGlobal.MGame.ActivityPackage:GetPlayerEventByType(eventType))
    end)
end

function UIAllActivityPanel.OpenPanel(self, intent)
    NToLuaInterface.RequestActivityEvent(true, function()
        self:Push("_activityTabs", nil)
        self:Push("_operActivities", NGlobal.MGame.OperActivityPackage:GetAllOperActivityIds())
    end)
end

-- The page's button opens the VIP panel for a first purchase the player has not made (the page
-- does that); for any other event it takes the reward.
function UIAllActivityPanel.Take(self)
    local event = self:Value("_eventId")
    if NGlobal.SysEvent:GetItemById(event.EventId).type == 7 and NGlobal.MGame.Vip.VipRmb == 0 then
        return
    end
    NToLuaInterface.RequestGetEventRewards(event.Id, function(response)
        self:Push("_eventAccepted", true)
        EventRewardTaken(event)
    end)
end

-- The items of the operation activities ("_operActivities", their ids), a row each.
UIAllActivityPanel.OperItems = {}
local operItems, operTitles = {}, {}

function UIAllActivityPanel.OperItems.InitData(self, ids)
    operItems = {}
    for i = 0, ids.Count - 1 do
        local activity = NGlobal.MGame.OperActivityPackage:GetOneOperActivityInfoById(ids:get_Item(i))
        local items = activity:GetAllActivityItemInfo()
        for j = 0, items.Count - 1 do
            operItems[#operItems + 1] = items:get_Item(j)
            operTitles[items:get_Item(j).Id] = activity.Title
        end
    end
    self.TableView:TableChange()
end

function UIAllActivityPanel.OperItems.CellCount(self)
    return #operItems
end

function UIAllActivityPanel.OperItems.CellData(self, index)
    return operItems[index + 1]
end

-- An operation activity's item: its activity's title, its progress and rewards, and Take, or Got
-- once taken (the answer's rewards reach the player's figures as the request applies them).
UIAllActivityPanel.OperRow = { Take = {} }

function UIAllActivityPanel.OperRow.DrawCell(self, index, item)
    self:Push("_title", operTitles[item.Id])
    self:Push("_count", item.CurrentCount .. "/" .. item.TargetCount)
    self:Push("_rewards", RewardsText(item.Rewards))
    self:Push("_taken", item.IsGotReward)
    GuildRow(self, { cell = self, item = item })
end

function UIAllActivityPanel.OperRow.Take.Event(button)
    local row = GuildRowData(button)
    NToLuaInterface.RequestGetOperActivityRewards(row.item.Id, function(response)
        row.cell:Push("_taken", true)
        NContainerLobby.Instance:OpenRewardInfo(row.item.Rewards, 8)
    end)
end
