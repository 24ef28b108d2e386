-- The gifts of the first eight days (OpenFirstEnterEightDays): the player's day events, each an
-- EventRow whose Take takes the day's reward.
UIFirstEnterEightDays = {}

function UIFirstEnterEightDays.OpenPanel(self, intent)
    NToLuaInterface.RequestActivityEvent(false, function()
        self:Push("_eightDays", NGlobal.MGame.ActivityPackage:GetPlayerEventByType(2))
    end)
end
