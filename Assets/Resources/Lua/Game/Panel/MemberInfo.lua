-- A member of the player's guild: name, level and role.
MemberInfo = {}

function MemberInfo.OpenPanel(self, intent)
    local member = NGlobal.MGame.GuildPackage:GuildMemberByUserId(intent:Value("userId"))
    self:Push("_name", member.Name)
    self:Push("_level", member.Rank)
    self:Push("_role", GuildRoleText(member.GuildRole))
end
