-- What happened in the player's guild, a line each.
UILuaGuildLog = {}

function UILuaGuildLog.OpenPanel(self, intent)
    NToLuaInterface.RequestGuildLog(function(logs)
        self:Push("_logs", logs)
    end)
end

UILuaGuildLog.Row = {}

function UILuaGuildLog.Row.DrawCell(self, index, log)
    self:Push("_text", NManagerLanguage.TextByKeyAndValue("guild_log_" .. log.LogType, log.Param1))
end
