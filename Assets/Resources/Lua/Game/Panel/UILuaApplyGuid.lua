-- Who applies to join the player's guild, each to take in or turn away.
UILuaApplyGuid = {}

function UILuaApplyGuid.OpenPanel(self, intent)
    UILuaApplyGuid.view = self
    NToLuaInterface.RequestGuildApply(function(applies)
        NGlobal.MGame.GuildPackage.ApplyMemberList = applies
        self:Push("_applies", applies)
    end)
end

UILuaApplyGuid.Row = {}

function UILuaApplyGuid.Row.DrawCell(self, index, apply)
    self:Push("_name", apply.Name)
    self:Push("_level", apply.Rank)
    GuildRow(self, apply)
end

-- A member taken in joins the guild's member list (NRequest.RequestApproveApply).
local function Answer(button, approve)
    local apply = GuildRowData(button)
    NToLuaInterface.RequestApproveApplyMember(apply.UserId, approve, function()
        local guild = NGlobal.MGame.GuildPackage
        guild:RemoveApplyList(apply.UserId)
        UILuaApplyGuid.view:Push("_applies", guild.ApplyMemberList)
    end)
end

UILuaApplyGuid.Accept = { Event = function(self) Answer(self, true) end }
UILuaApplyGuid.Refuse = { Event = function(self) Answer(self, false) end }
