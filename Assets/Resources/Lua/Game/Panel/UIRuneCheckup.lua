-- Checks up (identifies) the player's unidentified runes, the first line that has some: their
-- count, and Check Up turns one into a rune of its line (UIGetCheckupResult shows which).
UIRuneCheckup = {}

local stuffId = 0

function UIRuneCheckup.Awake(self)
    OnCardButton(self, "Checkup", function()
        local stuff = NGlobal.MGame.StuffInfoPackage:GetStuffInfo(stuffId)
        if stuff == nil then
            NContainerLobby.Instance:OpenTips(NManagerLanguage.TextByKeyAndValue("rune_checkup_none"))
            return
        end
        NToLuaInterface.RequestCheckUpRuneResults(stuff.ItemId, 1, function(runes)
            UIRuneCheckup.OpenPanel(self)
            local intent = NIntent.Create()
            intent:Push("_itemId", runes:get_Item(0))
            NContainerLobby.Instance:OverLayerView("UIGetCheckupResult", intent)
        end)
    end)
end

function UIRuneCheckup.OpenPanel(self, intent)
    local count = 0
    stuffId = 0
    for _, quality in ipairs(NGlobal.SysConfig:GetIntArrayValue("runeLineQuality")) do
        if stuffId == 0 then
            stuffId = NGlobal.MGame.StuffInfoPackage:GetNoCheckupRuneID(quality)
            count = NGlobal.MGame.StuffInfoPackage:GetNoCheckupRuneCount(quality)
        end
    end
    self:Push("_count", count)
end
