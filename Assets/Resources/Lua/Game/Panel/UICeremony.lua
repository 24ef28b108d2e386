-- The celebration: its reward of the day (the first of the first-purchase rewards, NSysCeremony
-- Type 0, not taken yet) with what it gives, taken once its goal is reached, and the way to its end
-- reward.
UICeremony = { Take = {} }

local Taken = 2
-- The currencies' names (as NUICurrencyItem names them) by CommonAwardType: diamonds, gold.
local currencyNames = { [1] = 472, [2] = 471 }

-- A row's awards as one line ("Diamonds x60"); the end reward's view shows its own so.
function UICeremony.Awards(ceremony)
    local awards = {}
    for i = 0, ceremony.AwardList.Count - 1 do
        local award = ceremony.AwardList:get_Item(i)
        table.insert(awards, NManagerLanguage.TextByKeyAndValue(currencyNames[award.AwardType] or 0) .. " x" .. award.AwardCount)
    end
    return table.concat(awards, ", ")
end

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
    self:Push("_ceremonyReward", UICeremony.Awards(shown))
    self:Push("_ceremonyTaken", NGlobal.MGame.CeremonyPackage:GetCeremonyState(shown.ID) == Taken)
end

function UICeremony.Take.Event(button)
    local ceremony = UICeremony.ceremony
    NToLuaInterface.RequestCeremonyGetReward(ceremony.ID, function(response)
        AddRewardCurrencies(ceremony.AwardList)
        UICeremony.Show(UICeremony.view)
    end)
end
