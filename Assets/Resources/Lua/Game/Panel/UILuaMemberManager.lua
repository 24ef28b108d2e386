-- The members of the player's guild, each to make an elder or to remove.
UILuaMemberManager = {}

function UILuaMemberManager.OpenPanel(self, intent)
    UILuaMemberManager.view = self
    self:Push("_members", NGlobal.MGame.GuildPackage.GuildMemberList)
end

-- GuildRole Elder is 1.
UILuaMemberManager.Elder = {}

function UILuaMemberManager.Elder.Event(self)
    local userId = GuildRowData(self).UserId
    NToLuaInterface.RequestChanageGuildRole(userId, 1, function()
        local guild = NGlobal.MGame.GuildPackage
        guild:ModifyGuildMemberGuildRole(userId, 1)
        UILuaMemberManager.view:Push("_members", guild.GuildMemberList)
    end)
end

UILuaMemberManager.Remove = {}

function UILuaMemberManager.Remove.Event(self)
    local userId = GuildRowData(self).UserId
    NToLuaInterface.RequestRemoveMember(userId, function()
        local guild = NGlobal.MGame.GuildPackage
        guild:RemoveGuildMember(userId)
        UILuaMemberManager.view:Push("_members", guild.GuildMemberList)
    end)
end
