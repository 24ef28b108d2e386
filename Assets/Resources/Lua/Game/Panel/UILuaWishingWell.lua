-- The wishing well (a Lua view): a wish of gold (CommonAwardType 2) for diamonds, as many a day as
-- the well's table gives; the view shows the day's wishes and the next one's price.
UILuaWishingWell = {}

local Gold = 2

function UILuaWishingWell.OpenPanel(self, intent)
    UILuaWishingWell.view = self
    UILuaWishingWell.Show(self)
end

function UILuaWishingWell.Show(self)
    local made = NGlobal.MGame.WishingWellPackage:GetTodayExchangeCount(Gold)
    local info = NIntent.Create()
    info:Push("_number1", made)
    info:Push("_number2", NGlobal.SysWishingWellList:GetCostDiamondCount(Gold, made + 1))
    self:Push("_wishInfo", info)
end

-- The wish button; the gold it gave shows in the gold box.
UILuaWishingWell.Wish = {}

function UILuaWishingWell.Wish.Event(button)
    NToLuaInterface.RequestUseWishingWell(Gold, function(rewards)
        UILuaWishingWell.Show(UILuaWishingWell.view)
        local gold = 0
        for i = 0, rewards.Count - 1 do
            if rewards:get_Item(i).AwardType == Gold then
                gold = gold + rewards:get_Item(i).AwardCount
            end
        end
        local intent = NIntent.Create()
        intent:Push("_gold", gold)
        NContainerLobby.Instance:OverLayerView("UIGetGoldMessageBox", intent)
    end)
end
