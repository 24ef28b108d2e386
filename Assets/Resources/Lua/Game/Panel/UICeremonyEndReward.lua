-- The celebration's end reward (NSysCeremony's first Type 1 row), taken once its goal is reached.
UICeremonyEndReward = { Take = {} }

function UICeremonyEndReward.OpenPanel(self, intent)
    UICeremonyEndReward.view = self
    UICeremonyEndReward.Show(self)
end

function UICeremonyEndReward.Show(self)
    local ceremony = NGlobal.SysCeremonyList:GetMaxEndReward()
    UICeremonyEndReward.ceremonyId = ceremony.ID
    self:Push("_endRewardTaken", NGlobal.MGame.CeremonyPackage:GetCeremonyAward(ceremony.ID))
end

function UICeremonyEndReward.Take.Event(button)
    NToLuaInterface.RequestCeremonyGetReward(UICeremonyEndReward.ceremonyId, function(response)
        UICeremonyEndReward.Show(UICeremonyEndReward.view)
    end)
end
