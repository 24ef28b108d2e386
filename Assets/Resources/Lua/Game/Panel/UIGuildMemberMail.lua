-- A mail from the player to every member of his guild, as he typed it.
UIGuildMemberMail = {}

function UIGuildMemberMail.OpenPanel(self, intent)
    UIGuildMemberMail.view = self
end

UIGuildMemberMail.Send = {}

function UIGuildMemberMail.Send.Event(self)
    local title = GuildInput("UIGuildMemberMail/Title")
    local content = GuildInput("UIGuildMemberMail/Content")
    NToLuaInterface.RequestSendMemberMail(title, content, NGlobal.MGame.playerInfo.NickName, function(seconds)
        UIGuildMemberMail.view:Push("_tip", NManagerLanguage.TextByKeyAndValue("guild_mail_sent", seconds // 3600))
    end)
end
