-- A mail from the player to every member of his guild, as he typed it.
UIGuildMemberMail = {}

function UIGuildMemberMail.OpenPanel(self, intent)
    UIGuildMemberMail.view = self
end

UIGuildMemberMail.Send = {}

-- The answer is the time still to wait before a mail may go: none when this one went out.
function UIGuildMemberMail.Send.Event(self)
    local title = GuildInput("UIGuildMemberMail/Title")
    local content = GuildInput("UIGuildMemberMail/Content")
    NToLuaInterface.RequestSendMemberMail(title, content, NGlobal.MGame.playerInfo.NickName, function(seconds)
        local tip = NManagerLanguage.TextByKeyAndValue("guild_mail_sent")
        if seconds > 0 then
            tip = NManagerLanguage.TextByKeyAndValue("guild_mail_wait", (seconds + 3599) // 3600)
        end
        UIGuildMemberMail.view:Push("_tip", tip)
    end)
end
