-- The celebration's end reward (NSysCeremony's first Type 1 row) with what it gives, taken once its
-- goal is reached (it opens from UICeremony, whose Awards it uses).
UICeremonyEndReward = { Take = {} }

function UICeremonyEndReward.OpenPanel(self, intent)
    UICeremonyEndReward.view = self
    UICeremonyEndReward.Show(self)
end

function UICeremonyEndReward.Show(self)
    local ceremony = NGlobal.SysCeremonyList:GetMaxEndReward()
    UICeremonyEndReward.ceremony = ceremony
    self:Push("_endRewardText", UICeremony.Awards(ceremony))
    self:Push("_endRewardTaken", NGlobal.MGame.CeremonyPackage:GetCeremonyAward(ceremony.ID))
end

function UICeremonyEndReward.Take.Event(button)
    local ceremony = UICeremonyEndReward.ceremony
    NToLuaInterface.RequestCeremonyGetReward(ceremony.ID, function(response)
        AddRewardCurrencies(ceremony.AwardList)
        UICeremonyEndReward.Show(UICeremonyEndReward.view)
    end)
end
