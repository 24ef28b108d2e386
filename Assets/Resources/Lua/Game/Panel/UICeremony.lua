-- The celebration: its reward of the day (the first of the first-purchase rewards, NSysCeremony
-- Type 0, not taken yet) with what it gives, taken once its goal is reached, and the way to its end
-- reward.
UICeremony = { Take = {} }

local Taken = 2

function UICeremony.OpenPanel(self, intent)
    UICeremony.view = self
    UICeremony.Show(self)
end

function UICeremony.Show(self)
    local i = 0
    local shown = nil
    local ceremony = NGlobal.SysCeremonyList:GetItemByIndex(i)
    while ceremony ~= nil do
        if ceremony.Type == 0 then
            shown = ceremony
            if NGlobal.MGame.CeremonyPackage:GetCeremonyState(ceremony.ID) ~= Taken then
                break
            end
        end
        i = i + 1
        ceremony = NGlobal.SysCeremonyList:GetItemByIndex(i)
    end
    UICeremony.ceremony = shown
    self:Push("_ceremonyReward", RewardsText(shown.AwardList))
    self:Push("_ceremonyTaken", NGlobal.MGame.CeremonyPackage:GetCeremonyState(shown.ID) == Taken)
end

-- Takes the reward of a ceremony screen (UICeremony or UICeremonyEndReward: its ceremony, view and
-- Show): the answer carries no reward, so its currencies reach the player's figures here.
function UICeremony.TakeReward(screen)
    local ceremony = screen.ceremony
    NToLuaInterface.RequestCeremonyGetReward(ceremony.ID, function(response)
        AddRewardCurrencies(ceremony.AwardList)
        screen.Show(screen.view)
    end)
end

function UICeremony.Take.Event(button)
    UICeremony.TakeReward(UICeremony)
end
