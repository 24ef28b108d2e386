-- The celebration's end reward (NSysCeremony's first Type 1 row) with what it gives, taken once its
-- goal is reached (it opens from UICeremony, whose TakeReward it uses).
UICeremonyEndReward = { Take = {} }

function UICeremonyEndReward.OpenPanel(self, intent)
    UICeremonyEndReward.view = self
    UICeremonyEndReward.Show(self)
end

function UICeremonyEndReward.Show(self)
    local ceremony = NGlobal.SysCeremonyList:GetMaxEndReward()
    UICeremonyEndReward.ceremony = ceremony
    self:Push("_endRewardText", RewardsText(ceremony.AwardList))
    self:Push("_endRewardTaken", NGlobal.MGame.CeremonyPackage:GetCeremonyAward(ceremony.ID))
end

function UICeremonyEndReward.Take.Event(button)
    UICeremony.TakeReward(UICeremonyEndReward)
end
