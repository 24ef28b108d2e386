-- The hero for purchases added up (OpenAddUpPurchasesGetHero): the offer the server syncs, and
-- Top Up.
UIAddUpPutchaseGetHero = {}

function UIAddUpPutchaseGetHero.Awake(self)
    NLuaToUnity.AddUiButtonClickEventHandler(self.GameObjects[1], function() NContainerLobby.Instance:OpenChargePanel() end)
end

function UIAddUpPutchaseGetHero.OpenPanel(self, intent)
    NToLuaInterface.RequestActivityEvent(true, function()
        self:Push("_addUpPurchase", NGlobal.MGame.ActivityPackage:GetAddUpPurchaseGetHero())
    end)
end
