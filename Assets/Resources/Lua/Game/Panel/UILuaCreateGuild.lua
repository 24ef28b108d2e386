-- Founding a guild with the name and note the player typed; who applies to it waits for its
-- leader's answer (GuildApplyType NOTIFY_JOIN, 2).
UILuaCreateGuild = {}
UILuaCreateGuild.Create = {}

function UILuaCreateGuild.Create.Event(self)
    local name = GuildInput("UILuaCreateGuild/Name")
    local note = GuildInput("UILuaCreateGuild/Note")
    NToLuaInterface.RequestCreateGuild(name, "", "", note, 2, 0, function(info)
        NGlobal.MGame.playerInfo = info
        OpenGuildPanel()
    end)
end
