-- The guilds the player may join, and the way to found his own.
UIGuildList = {}

function UIGuildList.OpenPanel(self, intent)
    UIGuildList.view = self
    NToLuaInterface.RequestShowGuild(function(guilds)
        self:Push("_guilds", guilds)
    end)
end

UIGuildList.Row = {}

function UIGuildList.Row.DrawCell(self, index, guild)
    self:Push("_name", guild.Name)
    self:Push("_count", guild.CurrentMemNo)
    GuildRow(self, guild)
end

-- A guild that takes all who apply takes the player at once (the list's answer then brings his
-- guild); another keeps the application for its leader.
UIGuildList.Apply = {}

function UIGuildList.Apply.Event(self)
    NToLuaInterface.RequestJoinGuild(GuildRowData(self).Id, function()
        NToLuaInterface.RequestShowGuild(function(guilds)
            if NGlobal.MGame.playerInfo.GuildId > 0 then
                OpenGuildPanel()
            else
                UIGuildList.view:Push("_tip", NManagerLanguage.TextByKeyAndValue("guild_applied"))
            end
        end)
    end)
end
