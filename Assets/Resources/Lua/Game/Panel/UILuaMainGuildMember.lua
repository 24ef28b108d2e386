-- The player's guild: its name, note and members (each to see or donate to), and the ways to its
-- log, its management, its mercenaries, the gold donated to the player, and out of it (or, for
-- its leader, its end).
UILuaMainGuildMember = {}

function UILuaMainGuildMember.OpenPanel(self, intent)
    NToLuaInterface.RequestGuildPage(function(info, members)
        NGlobal.MGame.GuildPackage.GuildMemberList = members
        self:Push("_name", info.Name)
        self:Push("_note", info.Note)
        self:Push("_members", members)
    end)
end

UILuaMainGuildMember.RefreshPanel = UILuaMainGuildMember.OpenPanel

UILuaMainGuildMember.Info = {}

function UILuaMainGuildMember.Info.Event(self)
    local intent = NIntent.Create()
    intent:Push("userId", GuildRowData(self).UserId)
    NContainerLobby.Instance:OverLayerView("MemberInfo", intent)
end

-- The donor's reward is hearts; the window that follows shows how many.
UILuaMainGuildMember.Donate = {}

function UILuaMainGuildMember.Donate.Event(self)
    local before = NGlobal.MGame.syncHeart.Heart
    NToLuaInterface.RequestDonateToLua(GuildRowData(self).UserId, 0, function()
        local intent = NIntent.Create()
        intent:Push("heart", NGlobal.MGame.syncHeart.Heart - before)
        NContainerLobby.Instance:OverLayerView("UIDonateGetHealth", intent)
    end)
end

UILuaMainGuildMember.Quit = {}

function UILuaMainGuildMember.Quit.Event(self)
    NToLuaInterface.RequestQuitGuild(function(info)
        NGlobal.MGame.playerInfo = info
        OpenGuildPanel()
    end)
end

-- The leader's guild is gone, and the player is in none (the answer carries nothing).
UILuaMainGuildMember.Dismiss = {}

function UILuaMainGuildMember.Dismiss.Event(self)
    NToLuaInterface.RequestDismissGuild(function()
        NGlobal.MGame:ClearGuildId()
        OpenGuildPanel()
    end)
end

UILuaMainGuildMember.Log = GuildScreen("UILuaGuildLog")
UILuaMainGuildMember.Manager = GuildScreen("UILuaGuildManager")
UILuaMainGuildMember.Mercenary = GuildScreen("UIGuildMercenary")
