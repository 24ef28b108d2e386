-- The celebration: its reward of the day (the first of the first-purchase rewards, NSysCeremony
-- Type 0, not taken yet), taken once its goal is reached, and the way to its end reward.
UICeremony = { Take = {}, EndReward = {} }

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
    UICeremony.ceremonyId = shown.ID
    self:Push("_ceremonyTaken", NGlobal.MGame.CeremonyPackage:GetCeremonyState(shown.ID) == Taken)
end

function UICeremony.Take.Event(button)
    NToLuaInterface.RequestCeremonyGetReward(UICeremony.ceremonyId, function(response)
        UICeremony.Show(UICeremony.view)
    end)
end

function UICeremony.EndReward.Event(button)
    NContainerLobby.Instance:OverLayerView("UICeremonyEndReward", nil)
end
