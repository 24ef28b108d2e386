-- The first purchase (OpenFirstPurchases): the player's first top-up event (an EventRow, whose
-- Take takes its reward once the top-up is made), and Top Up.
UIFirstPurchases = {}

function UIFirstPurchases.Awake(self)
    NLuaToUnity.AddUiButtonClickEventHandler(self.GameObjects[1], function() NContainerLobby.Instance:OpenChargePanel() end)
end

function UIFirstPurchases.OpenPanel(self, intent)
    NToLuaInterface.RequestActivityEvent(false, function()
        self:Push("_firstPurchase", NGlobal.MGame.ActivityPackage:GetPlayerEventByType(7))
    end)
end
