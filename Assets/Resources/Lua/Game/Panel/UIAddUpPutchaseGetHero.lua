-- The hero for purchases added up (OpenAddUpPurchasesGetHero): the offer the server syncs, its
-- caption, title and days; a day's box opens UILuaDayPurchaseBoxShow with the day; Top Up.
UIAddUpPutchaseGetHero = {}

function UIAddUpPutchaseGetHero.Awake(self)
    NLuaToUnity.AddUiButtonClickEventHandler(self.GameObjects[1], function() NContainerLobby.Instance:OpenChargePanel() end)
end

function UIAddUpPutchaseGetHero.OpenPanel(self, intent)
    NToLuaInterface.RequestActivityEvent(true, function()
        local package = NGlobal.MGame.ActivityPackage
        local offer = package:GetAddUpPurchaseGetHero()
        self:Push("_addUpCaption", offer.Caption)
        self:Push("_addUpTitle", offer.Title)
        self:Push("_addUpDays", package:GetSyncEventContinueDay0(offer))
    end)
end

UIAddUpPutchaseGetHero.Day = { Box = {} }

function UIAddUpPutchaseGetHero.Day.DrawCell(self, index, day)
    self:Push("_day", NManagerLanguage.TextByKeyAndValue(97401, day.DayIndex))
    self:Push("_value", day.TodayPurchaseValue)
    GuildRow(self, day)
end

function UIAddUpPutchaseGetHero.Day.Box.Event(button)
    local intent = NIntent.Create()
    intent:Push("_dayBox", GuildRowData(button))
    NContainerLobby.Instance:OverLayerView("UILuaDayPurchaseBoxShow", intent)
end
