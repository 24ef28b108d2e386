-- Every member of the player's guild, with level and role.
KP_AllMember = {}

function KP_AllMember.OpenPanel(self, intent)
    self:Push("_members", NGlobal.MGame.GuildPackage.GuildMemberList)
end

KP_AllMember.Row = {}

function KP_AllMember.Row.DrawCell(self, index, member)
    self:Push("_name", member.Name)
    self:Push("_level", member.Rank)
    self:Push("_role", GuildRoleText(member.GuildRole))
end
