-- The jungling's team (UI/Lobby/Lua/UIJunglingSelectActor, over the jungling): the power of the
-- heroes the team takes (as the server holds the team: at first the player's team) against the
-- power the jungling asks; confirm goes back to the jungling.
UIJunglingSelectActor = {}

function UIJunglingSelectActor.OpenPanel(self, intent)
    local package = NGlobal.MGame.JunglingPackage
    local jungling = package:GetJunglingPackageDataByID(UILuaAutoJungling.JunglingId)
    local power = package:GetSelectActorPower(jungling.playerTeamId)
    self:Push("_junglingTeamPower", power)
    self:Push("_junglingTeamRecommend", NGlobal.SysAutoJunglingList:GetAutoJungling(UILuaAutoJungling.JunglingId, power).FightNumRecommend)
end

UIJunglingSelectActor.Confirm = {}

function UIJunglingSelectActor.Confirm.Event(button)
    NContainerLobby.Instance:BackView()
end
