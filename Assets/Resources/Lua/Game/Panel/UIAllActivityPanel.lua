-- All activities (OpenMainActivityPanel): opening syncs the server's events and draws a tab for
-- each kind; the page of the tab pressed ("_eventId", its event) shows whether its reward is taken
-- ("_eventAccepted"), and its button takes it.
UIAllActivityPanel = {}

function UIAllActivityPanel.Awake(self)
    NLuaToUnity.AddUiButtonClickEventHandler(self.GameObjects[1], function() UIAllActivityPanel.Take(self) end)
    self:RegisterEvent("_eventId", function(key, event)
        self:Push("_eventAccepted", event.IsAccept)
    end)
end

function UIAllActivityPanel.OpenPanel(self, intent)
    NToLuaInterface.RequestActivityEvent(true, function()
        self:Push("_activityTabs", nil)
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
    end)
end
