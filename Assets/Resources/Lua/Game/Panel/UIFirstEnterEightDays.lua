-- The gifts of the first eight days (OpenFirstEnterEightDays): the player's day events.
UIFirstEnterEightDays = {}

function UIFirstEnterEightDays.OpenPanel(self, intent)
    NToLuaInterface.RequestActivityEvent(false, function()
        self:Push("_eightDays", NGlobal.MGame.ActivityPackage:GetPlayerEventByType(2))
    end)
end
