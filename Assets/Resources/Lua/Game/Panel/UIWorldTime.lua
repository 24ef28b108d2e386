-- The server's time of day (UTC).
UIWorldTime = {}

function UIWorldTime.OpenPanel(self, intent)
    self:Push("_worldTime", os.date("!%Y-%m-%d %H:%M", NGlobal.MGame:ServerTime()))
end
