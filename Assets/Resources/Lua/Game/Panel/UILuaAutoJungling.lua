-- The jungling (UI/Lobby/Lua/UILuaAutoJungling): the jungling of the config (JunglingID 1), its
-- team's power against the power it asks, its state and the seconds until the team is back; the
-- team (UIJunglingSelectActor), the start, and the reward once the team is back.
UILuaAutoJungling = {}

UILuaAutoJungling.JunglingId = 1

-- The jungling's state (JunglingStatus: 1 free, 2 team chosen, 3 out, 4 back) as its text key.
local StateTexts = { "jungling_free", "jungling_ready", "jungling_out", "jungling_back" }

local view

function UILuaAutoJungling.OpenPanel(self, intent)
    view = self
    UILuaAutoJungling.Show()
end

function UILuaAutoJungling.RefreshPanel(self)
    UILuaAutoJungling.Show()
end

function UILuaAutoJungling.Show()
    local package = NGlobal.MGame.JunglingPackage
    local jungling = package:GetJunglingPackageDataByID(UILuaAutoJungling.JunglingId)
    local power = package:GetSelectActorPower(jungling.playerTeamId)
    view:Push("_junglingPower", power)
    view:Push("_junglingRecommend", NGlobal.SysAutoJunglingList:GetAutoJungling(UILuaAutoJungling.JunglingId, power).FightNumRecommend)
    view:Push("_junglingState", NManagerLanguage.TextByKeyAndValue(StateTexts[jungling.junglingStatus]))
    local left = jungling.junglingEndTime - package:GetLocalTime()
    view:Push("_junglingLeft", left > 0 and left or 0)
end

UILuaAutoJungling.Start = {}

function UILuaAutoJungling.Start.Event(button)
    NToLuaInterface.RequestStartJungling(UILuaAutoJungling.JunglingId, UILuaAutoJungling.Show)
end

UILuaAutoJungling.Reward = {}

function UILuaAutoJungling.Reward.Event(button)
    local package = NGlobal.MGame.JunglingPackage
    local power = package:GetSelectActorPower(package:GetJunglingPackageDataByID(UILuaAutoJungling.JunglingId).playerTeamId)
    NToLuaInterface.RequestRewardJunglingAward(UILuaAutoJungling.JunglingId, power, UILuaAutoJungling.Show)
end
