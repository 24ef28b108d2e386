-- Buys experience potions (the experience view's Buy): how many the player has of the potion that
-- the config table names for this screen (buyExpItemId), and Buy gets one more, which reaches the
-- open views as the other item answers do. Back shows the experience view again with the potions
-- held now.
UIBuyExp = {}

local function ItemId()
    return NGlobal.SysConfig:GetIntConfigValue("buyExpItemId")
end

function UIBuyExp.Awake(self)
    OnCardButton(self, "Back", function()
        NContainerLobby.Instance:BackTwoView()
        OpenAddExp()
    end)
    OnCardButton(self, "Buy", function()
        NToLuaInterface.RequestBuyItem(ItemId(), 1, function()
            NForestRoot.Broadcast("_stuffUpdate", nil)
            NForestRoot.Broadcast("_playerInfoUpdate", nil)
            UIBuyExp.OpenPanel(self)
        end)
    end)
end

function UIBuyExp.OpenPanel(self, intent)
    self:Push("_count", NGlobal.MGame.StuffInfoPackage:ItemCount(ItemId()))
end
